namespace BriveLin.Entities.Scm.Share
{
    /// <summary>
    /// BuyPrice is nullable, so a product can have no purchase price, while MinPrice and MaxPrice
    /// always hold a number (0 when unset).
    /// </summary>
    public class AbnormalPrice
    {
        public long ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Nick { get; set; }
        public string Standard { get; set; }
        public string Style { get; set; }
        public string Origin { get; set; }
        public string Brand { get; set; }
        public string BarCode { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }
        public string Unit { get; set; }
        public double? BuyPrice { get; set; }
        public double MinPrice { get; set; }
        public double MaxPrice { get; set; }
        /// <summary>
        /// Ratio has a setter, so creation or data mapping can assign it like the other properties.
        /// </summary>
        public string Ratio { get; set; }
    }
}
