/*
 * Holds a version string and the time of its last update as plain get/set properties.
 */
using System;

namespace BriveLin.Entities.Admin
{
    public class Ver
    {
        #region 属性
        /// <summary>
        /// 版本号
        /// </summary>
        private string _Version;
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }


        /// <summary>
        /// 最后更新时间
        /// </summary>
        private DateTime _LastUpdate;
        /// <summary>
        /// _LastUpdate has no initializer, so LastUpdate reads DateTime.MinValue until it is set.
        /// </summary>
        public DateTime LastUpdate
        {
            get { return _LastUpdate; }
            set { _LastUpdate = value; }
        }
        #endregion
    }
}
