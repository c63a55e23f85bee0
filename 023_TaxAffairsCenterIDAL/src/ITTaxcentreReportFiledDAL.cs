/*
 * Contract for the field rows of a tax centre report: reads take one report id, and updates take a
 * list of fields.
 */
using System.Collections.Generic;
using BriveLin.Entities.TaxAffairsCenter;

namespace TaxAffairsCenter.IDAL
{
    /// <summary>
    /// Updates pass the whole field list in one call; reads return the fields of a single report.
    /// </summary>
    public interface ITTaxcentreReportFiledDAL
    {

        /// <summary>
        /// 更新报表字段
        /// </summary>
        void UpdateFields(List<TTaxCentreReportField> fieldsInfo);

        /// <summary>
        /// 获取报表对应字段
        /// </summary>
        /// <param name="reportid"></param>
        /// <returns></returns>
        List<TTaxCentreReportField> GetFields(long reportid);
    }
}
