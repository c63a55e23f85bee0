namespace BriveLin.Entities.DetailsList
{
    /// <summary>
    /// 列表设置明细表
    /// </summary>
    public class ListSaleConfig
    {
        /// <summary>
        /// ID
        /// </summary>
        public int id
        {
            get;
            set;
        }

        /// <summary>
        /// 账套ID
        /// </summary>
        public int accountid
        {
            get;
            set;
        }

        /// <summary>
        /// 参数id
        /// </summary>
        public string paramid
        {
            // The setting key is a free string, so matching on it depends on exact spelling and
            // case.
            get;
            set;
        }

        /// <summary>
        /// 参数值
        /// </summary>
        public string paramvalue
        {
            // The value is stored as text whatever its meaning, and readers must parse it
            // themselves.
            get;
            set;
        }
    }
}
