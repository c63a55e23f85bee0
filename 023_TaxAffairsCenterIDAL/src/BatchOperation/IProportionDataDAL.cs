/*
 * Read-only contract that returns ProportionDataDto lists for declaration ratio figures; two of
 * its three queries take a period.
 */
using System.Collections.Generic;
using BriveLin.Entities.BatchOperation;

namespace TaxAffairsCenter.IDAL.BatchOperation
{
    /// <summary>
    /// 申报比例数据
    /// </summary>
    public interface IProportionDataDAL
    {
        List<ProportionDataDto> GetCusComposeData();
        List<ProportionDataDto> GetChargeUpData(int period);
        List<ProportionDataDto> GetDeclareStateData(int period);
    }
}
