using System.Collections.Generic;
using BriveLin.Entities.Finance.Banks;

namespace Finance.Interface.Finance
{
    /// <summary>
    /// Banks and their configuration rows; ids are int.
    /// </summary>
    public interface IBankBLL
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="bank"></param>
        /// <returns></returns>
        int Create(Bank bank);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="bank"></param>
        void Update(Bank bank);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Id"></param>
        void Delete(int Id);

        /// <summary>
        /// 查询全部银行
        /// </summary>
        /// <returns></returns>
        List<Bank> GetAllBanks();

        /// <summary>
        /// 创建配置
        /// </summary>
        /// <param name="configs"></param>
        void CreateConfig(List<BankConfig> configs);

        /// <summary>
        /// 查询银行的全部配置
        /// </summary>
        /// <param name="bankId"></param>
        /// <returns></returns>
        List<BankConfig> GetAllConfigs(int bankId);
    }
}
