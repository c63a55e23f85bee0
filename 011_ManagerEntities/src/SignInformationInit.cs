namespace Manager.Entities
{
    /// <summary>
    /// An account's signing (法人) information, or the default template it is copied from.
    /// </summary>
    public class SignInformationInit
    {
        public string Name { get; set; }
        public int LegalPersonId { get; set; }
        public string Address { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// 开户行 (opposite_account)
        /// </summary>
        public string At { get; set; }
        public string AccountNumber { get; set; }
    }
}
