namespace BriveLin.Entities.Finance.Banks
{
    /// <summary>
    /// 银行设置项
    /// </summary>
    public enum BankItem
    {
    }
}
