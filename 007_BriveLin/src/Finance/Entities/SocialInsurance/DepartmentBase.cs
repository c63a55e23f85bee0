/*
 * Holds one department, scoped to an account by accountid, with its code and name, a long link to
 * a related subject, a soft-delete flag and timestamps.
 */
using System;

namespace Finance.Entities.SocialInsurance
{
    public class DepartmentBase
    {
        public int id { get; set; }

        public int accountid { get; set; }

        public string departmentcode { get; set; }

        public string departmentname { get; set; }

        public long relativesubjectid { get; set; }

        public bool isdeleted { get; set; }

        public DateTime updatedtime { get; set; }

        public DateTime createdtime { get; set; }

        /// <summary>
        /// Virtual, so a derived class may override it; nothing here keeps it in step with
        /// relativesubjectid.
        /// </summary>
        public virtual string relativesubjectname { get; set; }
    }    
}
