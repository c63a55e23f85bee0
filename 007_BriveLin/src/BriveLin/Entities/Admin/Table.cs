/*
 * Describes a database table by its name and description, with a flag that marks whether it is
 * base data.
 */
namespace BriveLin.Entities.Admin
{
    /// <summary>
    /// 数据表实体类
    /// </summary>
    public class Table
    {
        #region 属性

        private string _name;
        /// <summary>
        /// 表名
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        private string _description;
        /// <summary>
        /// 表说明
        /// </summary>
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }

        /// <summary>
        /// _isBase starts as true, so a new Table counts as base data unless IsBase is set to
        /// false.
        /// </summary>
        private bool _isBase =true;
        /// <summary>
        /// 是否为基础资料
        /// </summary>
        public bool IsBase
        {
            set { _isBase = value; }
            get { return _isBase; }
        }
        #endregion
    }
}
