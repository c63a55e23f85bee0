/*
 * Carries one document-prefix setting: an ID, a name, the prefix text and a sequence mode, all
 * stored as strings behind plain properties. [Serializable] lets the runtime's serializers copy
 * instances by their fields.
 */
using System;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Admin;

namespace BriveLin.Entities.Admin
{
    /// <summary>
    /// 单据前辍
    /// </summary>
    [Serializable]
    public class PrefixModel
    {
        #region 字段
        /// <summary>
        /// None of these fields has an initializer, so every property reads null until it is
        /// assigned.
        /// </summary>
        private string _iD;

        private string _name;

        private string _prefix;

        /// <summary>
        /// SequenceMode is a free string, and this class enforces no set of allowed values. Any
        /// value, including null or an empty string, is stored exactly as given.
        /// </summary>
        private string _sequenceMode;
        #endregion

        #region 属性
        /// <summary>
        /// 单据前缀编号
        /// </summary>
        public string ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// 单据前缀名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 单据前缀
        /// </summary>
        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        /// <summary>
        /// 序号生成方式
        /// </summary>
        public string SequenceMode
        {
            get { return _sequenceMode; }
            set { _sequenceMode = value; }
        }
        #endregion
    }
}
