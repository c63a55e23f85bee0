/*
 * Represents a shared print template whose content is raw bytes, together with its document type,
 * name, creator, creation time and a source code. It extends Entity. Each foreign-key ID is paired
 * with a virtual navigation property: TypeId with Type, and CreatorUserId with CreatorUser. The ID
 * and the object live in separate fields, so setting one never updates the other.
 */
using System;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Admin;

namespace BriveLin.Entities.Admin
{
    /// <summary>
    /// 共享打印模板
    /// </summary>
    public class SharedPrint : Entity
    {
        #region 字段
        private int _typeId = 0;

        private string _name = null;

        private int _creatorUserId = 0;

        /// <summary>
        /// _creationTime has no initializer, so an unset CreationTime reads DateTime.MinValue.
        /// </summary>
        private DateTime _creationTime ;

        /// <summary>
        /// Content stores and returns the same array reference. Changing the array a caller got
        /// from the getter, or passed to the setter, also changes this template's content.
        /// </summary>
        private byte[] _content = null;

        /// <summary>
        /// Source is an int with no allowed values defined here, and it defaults to 0.
        /// </summary>
        private int _source = 0;
        /// <summary>
        /// _type and _creatorUser start as null. Reading Type or CreatorUser before they are
        /// assigned gives null even when TypeId or CreatorUserId is nonzero.
        /// </summary>
        private OrderType _type;

        private User _creatorUser;
        #endregion

        #region 属性
        /// <summary>
        /// 单据类型ID
        /// </summary>
        public int TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public int CreatorUserId
        {
            get { return _creatorUserId; }
            set { _creatorUserId = value; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreationTime
        {
            get { return _creationTime; }
            set { _creationTime = value; }
        }

        /// <summary>
        /// 模板内容
        /// </summary>
        public byte[] Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 模板来源
        /// </summary>
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }
        #endregion

        #region 导航属性
        /// <summary>
        /// 所属单据类型
        /// </summary>
        public virtual OrderType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public virtual User CreatorUser
        {
            get { return _creatorUser; }
            set { _creatorUser = value; }
        }
        #endregion
    }
}
