/*
 * Holds one record of an asset moving between two departments: the asset id, date, source and
 * destination department ids, reason, memo and creating user. It also carries Department objects
 * for both ends.
 */
using System;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;

namespace BriveLin.Entities.Finance.Assets
{
    /// <summary>
    /// The Int32 type argument goes to AccountEntity, while the asset and department ids below are
    /// Int64.
    /// </summary>
    public class AssetTransfer : AccountEntity<System.Int32>
    {

        public System.Int64 AssetId
        {

            get;
            set;
        }

        public System.DateTime Date
        {

            get;
            set;
        }

        public System.Int64 SourceDepartmentId
        {
            get;
            set;
        }


        public System.Int64 DestDepartmentId
        {
            get;
            set;
        }

        public System.String Reason
        {

            get;
            set;
        }


        public System.String Memo
        {

            get;
            set;
        }

        public System.Int32 CreatorUserId
        {

            get;
            set;
        }

        /// <summary>
        /// Object for the department that SourceDepartmentId names; nothing in this class keeps the
        /// two in step.
        /// </summary>
        public virtual NorsaLin.Entities.Base.Department SoureDepartment
        {

            get;
            set;
        }

        public virtual NorsaLin.Entities.Base.Department DestDepartment
        {

            get;
            set;
        }



    }
}
