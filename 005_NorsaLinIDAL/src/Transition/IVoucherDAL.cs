using System.Collections.Generic;
using NorsaLin.Entities.Transition;

namespace NorsaLin.IDAL.Transition {
    /// <summary>
    /// 凭证表数据访问接口
    /// </summary>
    public interface IVoucherDAL  {
        List<BriveLin.Entities.Finance.Ledger.End> GetAllEnds();
        /// <summary>
        /// NewNo tells the implementation whether to assign a fresh voucher number or keep the one
        /// already on the voucher.
        /// </summary>
        void Create(Voucher voucher,bool NewNo);
        /// <summary>
        /// 导入凭证
        /// </summary>
        /// <param name="voucherList"></param>
        void BatchCreateVoucher(List<Voucher> voucherList);
        /// <summary>
        /// 取得当前会计辅导自动生成凭证号
        /// </summary>
        /// <param name="period">会计区间</param> 
        /// <param name="voucherTypeId">凭证类型</param>
        /// <returns></returns>
        int GetNewVoucherNo(int period,int voucherTypeId);     
    }

}
