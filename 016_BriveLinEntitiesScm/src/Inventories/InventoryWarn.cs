namespace BriveLin.Entities.Scm.Inventories
{
    /// <summary>
    /// Warning thresholds for one product in one stock; the MinQuantity and MaxQuantity bounds are
    /// read against Quantity, and nothing here keeps MinQuantity at or below MaxQuantity.
    /// </summary>
    public class InventoryWarn : NorsaLin.Entities.EntityBase.Entity 
    {
        #region The primitive properties
        /// <summary>
        /// 账套Id
        /// </summary>
        public int? AccountId
        { get; set; }
        /// <summary>
        /// 仓库Id
        /// </summary>
        public long StockId
        { get; set; }
        /// <summary>
        /// 货品Id
        /// </summary>
        public long ProductId
        { get; set; }
        /// <summary>
        /// 库存量下限(报警量)
        /// </summary>
        public double MinQuantity
        { get; set; }
        /// <summary>
        /// 最高库存量（报警量）
        /// </summary>
        public double MaxQuantity
        { get; set; }
        /// <summary>
        /// 可用量
        /// </summary>
        public double Quantity
        { get; set; }
        #endregion

        #region The reference properties

        /// <summary>
        /// 仓库
        /// </summary>
        public virtual NorsaLin.Entities.Base.Stock Stock { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        public virtual NorsaLin.Entities.Base.Product Product { get; set; }

        /// <summary>
        /// Parameterless constructor so the data layer can build the record; Stock and Product stay
        /// null until loaded.
        /// </summary>
        public InventoryWarn()
        { }
        #endregion
    }
}
