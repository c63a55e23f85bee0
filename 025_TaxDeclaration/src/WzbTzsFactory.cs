namespace Tax.Declaration
{
    /// <summary>
    /// The models that the parameter areas of the return pages are read into.
    /// </summary>
    public static class WzbTzsFactory
    {
        /// <summary>
        /// The parameter area of the VAT return page.
        /// </summary>
        public static readonly BaseModel dyyhswj = new YbnsrMainTbParamAreaData();
    }
}
