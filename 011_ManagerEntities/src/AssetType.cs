/*
 * Holds one asset type's service life, residual rate, unit, depreciation flag and method id, plus
 * the parent and deletion fields shared with the other asset records, all as pass-through
 * properties with no checks.
 */
namespace Manager.Entities
{
    /// <summary>
    /// 资产类型
    /// </summary>
    public class AssetType
    {
        /// <summary>
        /// 编号
        /// </summary>
        private long _id;
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 资产类型名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 最大使用年限
        /// </summary>
        private decimal _canUsed;
        /// <summary>
        /// CanUsed is a decimal while Residual is a double, so arithmetic combining them needs an
        /// explicit cast such as (decimal)Residual; C# has no implicit conversion between the two.
        /// </summary>
        public decimal CanUsed
        {
            get { return _canUsed; }
            set { _canUsed = value; }
        }

        /// <summary>
        /// 残值率
        /// </summary>
        private double _residual;
        /// <summary>
        /// As a double, a rate such as 0.05 is kept as the nearest binary value rather than
        /// exactly, which matters for equality tests or conversion.
        /// </summary>
        public double Residual
        {
            get { return _residual; }
            set { _residual = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        private string _unit;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// 是否折旧
        /// </summary>
        private bool _isDepreciate;
        public bool IsDepreciate
        {
            get { return _isDepreciate; }
            set { _isDepreciate = value; }
        }

        /// <summary>
        /// 折旧方法
        /// </summary>
        private int _depreciateId;
        /// <summary>
        /// DepreciateId is an int while Id and ParentId are long; any int is accepted, and it reads
        /// 0 when unset.
        /// </summary>
        public int DepreciateId
        {
            get { return _depreciateId; }
            set { _depreciateId = value; }
        }

        /// <summary>
        /// 父节点
        /// </summary>
        private long? _parentId;
        public long? ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

    }
}
