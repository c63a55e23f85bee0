/*
 * Holds one mapping from an old subject to a new one: the old code and name, the new code and
 * name, and the new type ID. Each value sits in its own backing field behind a get/set property
 * that does no checks or conversion.
 */
namespace BriveLin.Entities.Admin.Dto
{
    /// <summary>
    /// 历史科目转换
    /// </summary>
    public class SubjectConvert
    {
        #region 字段
        private string _oldCode = null;

        private string _oldName = null;

        private string _newCode = null;

        private string _newName = null;

        /// <summary>
        /// NewTypeId starts at 0 and the strings start as null, so an object whose setters were
        /// never called reads type 0. That value cannot be told apart from an ID that was set to 0
        /// on purpose.
        /// </summary>
        private int _newTypeId = 0;
        #endregion

        #region 属性
        /// <summary>
        /// 旧编码
        /// </summary>
        public string OldCode
        {
            get { return _oldCode; }
            set { _oldCode = value; }
        }

        /// <summary>
        /// 旧名称
        /// </summary>
        public string OldName
        {
            get { return _oldName; }
            set { _oldName = value; }
        }

        /// <summary>
        /// 新编码
        /// </summary>
        public string NewCode
        {
            get { return _newCode; }
            set { _newCode = value; }
        }

        /// <summary>
        /// 新名称
        /// </summary>
        public string NewName
        {
            get { return _newName; }
            set { _newName = value; }
        }

        /// <summary>
        /// 新的分类ID
        /// </summary>
        public int NewTypeId
        {
            get { return _newTypeId; }
            set { _newTypeId = value; }
        }
        #endregion
    }
}
