/*
 * Describes one recycle-bin entry: an ID, a document type, a database table name, a date-or-name
 * text, a number, a total and the deletion time. Every value is a plain get/set property over a
 * private field, with no validation or derived values.
 */
using System;

namespace BriveLin.Entities.Admin
{
    /// <summary>
    /// 回收站
    /// </summary>
    public class Recycle
    {

        #region 字段
        private string _id = null;

        private string _type = null;

        private string _tableName = null;

        /// <summary>
        /// DateOrName holds either an added time or a person's name as text. A reader cannot treat
        /// it as a date without knowing which kind the entry holds.
        /// </summary>
        private string _dateOrName = null;

        private string _no = null;

        /// <summary>
        /// Total is a double, so it follows binary floating-point rounding. For example, 0.1 + 0.2
        /// stored here reads back as 0.30000000000000004.
        /// </summary>
        private double _total = 0;

        /// <summary>
        /// _deleteDate has no initializer, so an unset DeleteDate reads DateTime.MinValue and not
        /// an actual deletion time.
        /// </summary>
        private DateTime _deleteDate ;

        #endregion

        #region 属性
        /// <summary>
        /// 编号
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 数据库表名
        /// </summary>
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// 添加时间或姓名
        /// </summary>
        public string DateOrName
        {
            get { return _dateOrName; }
            set { _dateOrName = value; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public string No
        {
            get { return _no; }
            set { _no = value; }
        }

        /// <summary>
        /// 合计
        /// </summary>
        public double Total
        {
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// 删除日期
        /// </summary>
        public DateTime DeleteDate
        {
            get { return _deleteDate; }
            set { _deleteDate = value; }
        }
        #endregion
    }
}
