using System.Collections.Generic;
using BriveLin.Entities.BatchOperation;

namespace TaxAffairsCenter.Interface.BatchOperation
{
    /// <summary>
    /// 客户列表--账本构成， 收费统计， 申报状态
    /// </summary>
    public interface IProportionDataBLL
    {
        /// <summary>
        /// 账本构成
        /// </summary>
        List<ProportionDataDto> GetCusComposeData();

        /// <summary>
        /// 收费统计
        /// </summary>
        List<ProportionDataDto> GetChargeUpData(int period);

        /// <summary>
        /// 申报状态
        /// </summary>
        List<ProportionDataDto> GetDeclareStateData(int period);
    }
}
