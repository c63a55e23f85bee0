/*
 * Describes a change type as a plain data object keyed by an Int32 id from its base class, with a
 * name and a level code stored without checks.
 */
using System;

namespace BriveLin.Entities.Finance
{
    /// <summary>
    /// 变更类型表:
    /// </summary>
    public class ChangeType : NorsaLin.Entities.EntityBase.AccountEntity<Int32>
    {
        private string _Name;
        /// <summary>
        /// 变更类型VARCHAR(30)NOT NULL
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        /// <summary>
        /// Despite its name, this holds a string level code rather than a numeric parent id, and
        /// its format is not validated here.
        /// </summary>
        private string _ParentID;
        /// <summary>
        /// 级次码VARCHAR(50)
        /// </summary>
        public string ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                _ParentID = value;
            }
        }
    }
}
