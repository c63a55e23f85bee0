/*
 * Plain data holder for an identity record with no logic or validation. Every property name is
 * lowercase, some with underscores, and each value is stored exactly as assigned.
 */
using BriveLin.Entities;
using BriveLin.Global;

namespace BriveLin.Entities.Admin
{
    public class Identity
    {

        public string id
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }

        public string taxno
        {
            get;
            set;
        }

        public string contact_person
        {
            get;
            set;
        }

        public string contact_number
        {
            get;
            set;
        }

        public string province
        {
            get;
            set;
        }

        public string city
        {
            get;
            set;
        }

        public string district
        {
            get;
            set;
        }

        public string street
        {
            get;
            set;
        }

        /// <summary>
        /// A string rather than a DateTime, so no parsing or format check happens here and callers
        /// must interpret it.
        /// </summary>
        public string enddate
        {
            get;
            set;
        }

        /// <summary>
        /// Plain int with no range check; zero or negative values are kept as set.
        /// </summary>
        public int allow_accounts
        {
            get;
            set;
        }

        public int allow_terminals
        {
            get;
            set;
        }

        /// <summary>
        /// An int with no enum or check, so any integer is accepted.
        /// </summary>
        public int state
        {
            get;
            set;
        }
    }
}
