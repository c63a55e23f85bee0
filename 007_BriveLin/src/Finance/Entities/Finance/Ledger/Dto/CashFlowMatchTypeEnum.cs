namespace Finance.Entities.Finance.Ledger.Dto
{
    /// <summary>
    /// 现金流量匹配方式
    /// </summary>
    public enum CashFlowMatchTypeEnum
    {
    }
}
