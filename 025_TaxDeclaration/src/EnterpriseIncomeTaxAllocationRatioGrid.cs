/*
 * Holds a settable list of EnterpriseIncomeTaxReturn rows, which is null until assigned.
 */
using System.Collections.Generic;

namespace Tax.Declaration
{
    public class EnterpriseIncomeTaxAllocationRatioGrid
    {
        //企业所得税申报扩展，is前端传过来的字段名称

        public List<EnterpriseIncomeTaxReturn> kssssrfpblGridlb { get; set; }
    }
}
