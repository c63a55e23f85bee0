using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Scm.Manufactures
{
    /// <summary>
    /// Links a manufacturing order to a bill of materials by OrderId and BomId, with a quantity.
    /// BomName is a plain stored string, not derived from BomId here.
    /// </summary>
    public class MaterialBom : AccountEntity<long>
    {
        /// <summary>
        /// 生产指令ID
        /// </summary>
        public long OrderId { get; set; }=0;
        /// <summary>
        /// 物料BomID
        /// </summary>
        public long BomId { get; set; }=0;
        /// <summary>
        /// 物料Bom名称
        /// </summary> 
        public virtual string BomName { get; set; }=null;
        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }=0;
    }
}
