/*
 * Holds the hidden-form values for attachment one as a flat set of string properties layered on
 * BaseModel. The class has no logic of its own. Callers set and read each property directly. Every
 * value, including flags and line amounts, is kept as text, so any parsing, arithmetic or
 * validation happens outside this class.
 */
namespace Tax.Declaration
{
    public class AttMateriaOneHideData : BaseModel
    {
        public string SubmissionPeriod
        {
            get;
            set;
        }

        public string TaxpayerName
        {
            get;
            set;
        }

        /// <summary>
        /// Named in lowercase as it stands. No default is assigned, so it stays null until a caller
        /// sets it.
        /// </summary>
        public string ismodify
        {
            get;
            set;
        }

        public string ver_hidd
        {
            get;
            set;
        }

        public string ResponsiblePerson
        {
            get;
            set;
        }

        public string OperatingAuthority
        {
            get;
            set;
        }

        public string CollectiveTaxpayerStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Section1Line1 through Section1Line12 form a numbered run of twelve text values. None is
        /// checked or computed here.
        /// </summary>
        public string Section1Line1
        {
            get;
            set;
        }

        public string Section1Line2
        {
            get;
            set;
        }

        public string Section1Line3
        {
            get;
            set;
        }

        public string Section1Line4
        {
            get;
            set;
        }

        public string Section1Line5
        {
            get;
            set;
        }

        public string Section1Line6
        {
            get;
            set;
        }

        public string Section1Line7
        {
            get;
            set;
        }

        public string Section1Line8
        {
            get;
            set;
        }

        public string Section1Line9
        {
            get;
            set;
        }

        public string Section1Line10
        {
            get;
            set;
        }

        public string Section1Line11
        {
            get;
            set;
        }

        public string Section1Line12
        {
            get;
            set;
        }

        public string SpecialTaxpayerFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a plain string, so its format is not enforced by this model.
        /// </summary>
        public string SubmissionUuid
        {
            get;
            set;
        }

        public string OnlineFiling
        {
            get;
            set;
        }

        public string Section2Line6
        {
            get;
            set;
        }
    }
}
