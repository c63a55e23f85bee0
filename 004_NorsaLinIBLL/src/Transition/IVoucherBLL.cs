using System.Collections.Generic;
using BriveLin.Global;
using End = BriveLin.Entities.Finance.Ledger.End;
using NorsaLin.Entities.Transition;

namespace NorsaLin.IBLL.Transition
{
    /// <summary>
    /// 凭证业务逻辑
    /// </summary>
    public interface IVoucherBLL
    {
        /// <summary>
        /// 获取期末操作列表
        /// </summary>
        /// <returns></returns>
        List<End> GetAllEnds();

        /// <summary>
        /// 创建凭证
        /// </summary>
        /// <param name="voucher"></param>
        void Create(Voucher voucher, bool NewNo = true, bool mustBalance = true);

        /// <summary>
        /// Takes a plain list without the NewNo and mustBalance options of Create, which defaults
        /// both to true.
        /// </summary>
        void BatchCreateVoucher(List<Voucher> voucherList);

        /// <summary>
        /// 获取新年份下的最大凭证编号
        /// </summary>
        /// <param name="period"></param>
        /// <param name="voucherTypeId"></param>
        /// <returns></returns>
        int GetNewVoucherNo(int period, int voucherTypeId);
    }
}
