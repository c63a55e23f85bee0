using NotesManagement.Entities.Invocie.SaleInvs;
using System.Collections.Generic;

namespace NotesManagement.IDAL.Invoice.SaleInvs
{
    /// <summary>
    /// Data-access contract for saved default invoice content.
    /// </summary>
    public interface IListSaleMemoryDAL
    {

        #region 默认内容设置
        /// <summary>
        /// 获取默认内容记录列表
        /// </summary>
        /// <returns></returns>
        List<ListSaleMemory> GetMemoryList();

        /// <summary>
        /// Looks up the default content by account id and purchaser, so one account can keep
        /// different defaults per purchaser.
        /// </summary>
        ListSaleMemory GetMemory(int accountid, string purchaser);

        /// <summary>
        /// 新增一条默认记录
        /// </summary>
        /// <param name="memory"></param>
        void AddMeomory(ListSaleMemory memory);

        /// <summary>
        /// 更新默认记录
        /// </summary>
        /// <param name="memory"></param>
        void UpdateMemory(ListSaleMemory memory);
        #endregion 默认内容设置

    }
}
