/*
 * Holds the data of one tax return page as plain objects, with every property backed by its own
 * private field and no logic in any getter or setter. EnterpriseIncomeTaxReturn and
 * DeclarationInfo are flat sets of string values. DeclarationInfo also carries four nested grid
 * objects. fbsxGrid and mssrGrid each wrap one list of row objects, and ApportionmentRow is a row
 * of three strings. No value is parsed, checked or converted, so any code that reads these objects
 * gets back exactly the text it stored, including null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
namespace Tax.Declaration
{
# region 企业所得税A类自核限报性质页面数据
    /// <summary>
    /// A flat record of string properties, each with its own backing field. Nothing sets a default,
    /// so every value is null until assigned. Dates, codes and flags are all kept as raw text, so
    /// any ordering, range or format check must be done by the caller after parsing.
    /// </summary>
    public class EnterpriseIncomeTaxReturn
    {

        /// <summary>
        /// Each property reads and writes only the field declared just above it. A serializer such
        /// as Json.NET, which works from public members, sees only the property name, never the
        /// field name.
        /// </summary>
        private string uuidValue;
        public string uuid
        {
            get
            {
                return this.uuidValue;
            }
            set
            {
                this.uuidValue = value;
            }
        }

        private string djxhValue;
        public string djxh
        {
            get
            {
                return this.djxhValue;
            }
            set
            {
                this.djxhValue = value;
            }
        }

        private string zsxmDmValue;
        public string zsxmDm
        {
            get
            {
                return this.zsxmDmValue;
            }
            set
            {
                this.zsxmDmValue = value;
            }
        }

        private string zspmDmValue;
        public string zspmDm
        {
            get
            {
                return this.zspmDmValue;
            }
            set
            {
                this.zspmDmValue = value;
            }
        }

        private string xzqhszDmValue;
        public string xzqhszDm
        {
            get
            {
                return this.xzqhszDmValue;
            }
            set
            {
                this.xzqhszDmValue = value;
            }
        }

        /// <summary>
        /// yxqq and yxqz are separate strings with nothing tying one to the other. Any rule that
        /// one comes before the other is not enforced when either is set.
        /// </summary>
        private string yxqqValue;
        public string yxqq
        {
            get
            {
                return this.yxqqValue;
            }
            set
            {
                this.yxqqValue = value;
            }
        }

        private string yxqzValue;
        public string yxqz
        {
            get
            {
                return this.yxqzValue;
            }
            set
            {
                this.yxqzValue = value;
            }
        }

        private string sfzcdbzValue;
        public string sfzcdbz
        {
            get
            {
                return this.sfzcdbzValue;
            }
            set
            {
                this.sfzcdbzValue = value;
            }
        }

        /// <summary>
        /// Values such as fpbl and jzjtfpbl are held as text, not numbers. Arithmetic on them needs
        /// a parse first, and a null or empty value makes that parse fail unless the caller handles
        /// it.
        /// </summary>
        private string fpblValue;
        public string fpbl
        {
            get
            {
                return this.fpblValue;
            }
            set
            {
                this.fpblValue = value;
            }
        }

        private string jzjtfpblValue;
        public string jzjtfpbl
        {
            get
            {
                return this.jzjtfpblValue;
            }
            set
            {
                this.jzjtfpblValue = value;
            }
        }

        private string skssswjgDmValue;
        public string skssswjgDm
        {
            get
            {
                return this.skssswjgDmValue;
            }
            set
            {
                this.skssswjgDmValue = value;
            }
        }

        private string sjtbbzValue;
        public string sjtbbz
        {
            get
            {
                return this.sjtbbzValue;
            }
            set
            {
                this.sjtbbzValue = value;
            }
        }

        private string bzValue;
        public string bz
        {
            get
            {
                return this.bzValue;
            }
            set
            {
                this.bzValue = value;
            }
        }

        private string lrrDmValue;
        public string lrrDm
        {
            get
            {
                return this.lrrDmValue;
            }
            set
            {
                this.lrrDmValue = value;
            }
        }

        /// <summary>
        /// The paired fields lrrDm/lrrq and xgrDm/xgrq are independent setters. Assigning one of a
        /// pair leaves the other unchanged, so both must be written together if they are meant to
        /// match.
        /// </summary>
        private string lrrqValue;
        public string lrrq
        {
            get
            {
                return this.lrrqValue;
            }
            set
            {
                this.lrrqValue = value;
            }
        }

        private string xgrDmValue;
        public string xgrDm
        {
            get
            {
                return this.xgrDmValue;
            }
            set
            {
                this.xgrDmValue = value;
            }
        }

        private string xgrqValue;
        public string xgrq
        {
            get
            {
                return this.xgrqValue;
            }
            set
            {
                this.xgrqValue = value;
            }
        }

        private string sjgsdqValue;
        public string sjgsdq
        {
            get
            {
                return this.sjgsdqValue;
            }
            set
            {
                this.sjgsdqValue = value;
            }
        }

        private string yxbzValue;
        public string yxbz
        {
            get
            {
                return this.yxbzValue;
            }
            set
            {
                this.yxbzValue = value;
            }
        }

        private string sjswjgDmValue;
        public string sjswjgDm
        {
            get
            {
                return this.sjswjgDmValue;
            }
            set
            {
                this.sjswjgDmValue = value;
            }
        }

        private string kshztlbzValue;
        public string kshztlbz
        {
            get
            {
                return this.kshztlbzValue;
            }
            set
            {
                this.kshztlbzValue = value;
            }
        }
        /// <summary>
        /// This is the last scalar of the record. It follows the same pattern as the rest: a plain
        /// string that may be null.
        /// </summary>
        private string swjgmcValue;
        public string swjgmc
        {
            get
            {
                return this.swjgmcValue;
            }
            set
            {
                this.swjgmcValue = value;
            }
        }

    }
#endregion
# region 企业所得税A类自核限报性质页面数据
    /// <summary>
    /// Combines scalar strings with four grid objects. Unlike the lists inside fbsxGrid and
    /// mssrGrid, the grid fields here are not initialized. A fresh instance has all four grids
    /// null, and reading a grid's list before assigning the grid throws a NullReferenceException.
    /// </summary>
    public class DeclarationInfo
    {

        private string tdywjsdynssdeLjValue;
        public string tdywjsdynssdeLj
        {
            get
            {
                return this.tdywjsdynssdeLjValue;
            }
            set
            {
                this.tdywjsdynssdeLjValue = value;
            }
        }

        private string tdywyjzsdseLjValue;
        public string tdywyjzsdseLj
        {
            get
            {
                return this.tdywyjzsdseLjValue;
            }
            set
            {
                this.tdywyjzsdseLjValue = value;
            }
        }

        private string mzzzjmjezdzValue;
        public string mzzzjmjezdz
        {
            get
            {
                return this.mzzzjmjezdzValue;
            }
            set
            {
                this.mzzzjmjezdzValue = value;
            }
        }

        private string gjxzhjzhyValue;
        public string gjxzhjzhy
        {
            get
            {
                return this.gjxzhjzhyValue;
            }
            set
            {
                this.gjxzhjzhyValue = value;
            }
        }
        private string xwbzValue;
        public string xwbz
        {
            get
            {
                return this.xwbzValue;
            }
            set
            {
                this.xwbzValue = value;
            }
        }
        /// <summary>
        /// The eight properties from here through qmcyrs4 come in qc/qm pairs with suffixes 1 to 4.
        /// They are unrelated fields rather than an array, so code that handles all four pairs must
        /// name each property explicitly.
        /// </summary>
        private string qccyrs1Value;
        public string qccyrs1
        {
            get
            {
                return this.qccyrs1Value;
            }
            set
            {
                this.qccyrs1Value = value;
            }
        }
        private string qmcyrs1Value;
        public string qmcyrs1
        {
            get
            {
                return this.qmcyrs1Value;
            }
            set
            {
                this.qmcyrs1Value = value;
            }
        }
        private string qccyrs2Value;
        public string qccyrs2
        {
            get
            {
                return this.qccyrs2Value;
            }
            set
            {
                this.qccyrs2Value = value;
            }
        }
        private string qmcyrs2Value;
        public string qmcyrs2
        {
            get
            {
                return this.qmcyrs2Value;
            }
            set
            {
                this.qmcyrs2Value = value;
            }
        }
        private string qccyrs3Value;
        public string qccyrs3
        {
            get
            {
                return this.qccyrs3Value;
            }
            set
            {
                this.qccyrs3Value = value;
            }
        }
        private string qmcyrs3Value;
        public string qmcyrs3
        {
            get
            {
                return this.qmcyrs3Value;
            }
            set
            {
                this.qmcyrs3Value = value;
            }
        }
        private string qccyrs4Value;
        public string qccyrs4
        {
            get
            {
                return this.qccyrs4Value;
            }
            set
            {
                this.qccyrs4Value = value;
            }
        }
        private string qmcyrs4Value;
        public string qmcyrs4
        {
            get
            {
                return this.qmcyrs4Value;
            }
            set
            {
                this.qmcyrs4Value = value;
            }
        }
        /// <summary>
        /// The qczcze/qmzcze properties repeat the same four-pair layout as the counts above.
        /// Suffix 1 here has no link to suffix 1 there except by name, and all eight values are
        /// stored as text.
        /// </summary>
        private string qczcze1Value;
        public string qczcze1
        {
            get
            {
                return this.qczcze1Value;
            }
            set
            {
                this.qczcze1Value = value;
            }
        }
        private string qmzcze1Value;
        public string qmzcze1
        {
            get
            {
                return this.qmzcze1Value;
            }
            set
            {
                this.qmzcze1Value = value;
            }
        }
        private string qczcze2Value;
        public string qczcze2
        {
            get
            {
                return this.qczcze2Value;
            }
            set
            {
                this.qczcze2Value = value;
            }
        }
        private string qmzcze2Value;
        public string qmzcze2
        {
            get
            {
                return this.qmzcze2Value;
            }
            set
            {
                this.qmzcze2Value = value;
            }
        }
        private string qczcze3Value;
        public string qczcze3
        {
            get
            {
                return this.qczcze3Value;
            }
            set
            {
                this.qczcze3Value = value;
            }
        }
        private string qmzcze3Value;
        public string qmzcze3
        {
            get
            {
                return this.qmzcze3Value;
            }
            set
            {
                this.qmzcze3Value = value;
            }
        }
        private string qczcze4Value;
        public string qczcze4
        {
            get
            {
                return this.qczcze4Value;
            }
            set
            {
                this.qczcze4Value = value;
            }
        }
        private string qmzcze4Value;
        public string qmzcze4
        {
            get
            {
                return this.qmzcze4Value;
            }
            set
            {
                this.qmzcze4Value = value;
            }
        }

        /// <summary>
        /// A single string stored as given. Nothing derives it from the pairs above or checks it
        /// against them.
        /// </summary>
        private string hzsdseValue;
        public string hzsdse
        {
            get
            {
                return this.hzsdseValue;
            }
            set
            {
                this.hzsdseValue = value;
            }
        }
        /// <summary>
        /// The property shares its name with its type fbsxGrid, which C# allows. Inside this class,
        /// the name resolves to the property where a value is expected.
        /// </summary>
        private fbsxGrid fbsxGridValue;
        public fbsxGrid fbsxGrid
        {
            get
            {
                return this.fbsxGridValue;
            }
            set
            {
                this.fbsxGridValue = value;
            }
        }
        private mssrGrid mssrGridValue;
        public mssrGrid mssrGrid
        {
            get
            {
                return this.mssrGridValue;
            }
            set
            {
                this.mssrGridValue = value;
            }
        }
        /// <summary>
        /// The public name is sdjmGridP while the field is sdjmGridValue. Serializers and other
        /// code that go by property name therefore see sdjmGridP.
        /// </summary>
        private sdjmGrid sdjmGridValue;
        public sdjmGrid sdjmGridP
        {
            get
            {
                return this.sdjmGridValue;
            }
            set
            {
                this.sdjmGridValue = value;
            }
        }
        /// <summary>
        /// The public name gdzcjszjkcMxbGrid differs from its type's name. It is null until
        /// assigned, like the other three grids.
        /// </summary>
        private AcceleratedDepreciationGrid gdzcjszjkcMxbGridValue;
        public AcceleratedDepreciationGrid gdzcjszjkcMxbGrid
        {
            get
            {
                return this.gdzcjszjkcMxbGridValue;
            }
            set
            {
                this.gdzcjszjkcMxbGridValue = value;
            }
        }
    }
# endregion
# region 企业所得税A类自核限报性质页面数据
    /// <summary>
    /// Wraps one list of ApportionmentRow so the rows sit under the key fbsxGridlb. The wrapper
    /// adds no counting, ordering or deduplication, so duplicate rows are kept as added.
    /// </summary>
    public class fbsxGrid
    {
        /// <summary>
        /// Initialized at construction, so a new grid enumerates as empty and rows can be added
        /// straight away. If the setter later stores null, the next Add throws a
        /// NullReferenceException.
        /// </summary>
        private List<ApportionmentRow> rows = new List<ApportionmentRow>();

        /// <summary>
        /// The getter returns the same list object each time, so adding to or removing from it
        /// changes this grid directly. With Json.NET's default object creation setting,
        /// deserializing into an existing grid appends to this list rather than replacing it.
        /// </summary>
        public List<ApportionmentRow> fbsxGridlb
        {
            get
            {
                return this.rows;
            }
            // Replacing the list means the grid now refers to the caller's list. Later changes the
            // caller makes to that list show up here, and the reverse is also true.
            set
            {
                this.rows = value;
            }
        }
    }

    /// <summary>
    /// One row of the fbsxGrid list, made of three strings. No field is required, so a row with all
    /// three null is kept and serialized like any other.
    /// </summary>
    public class ApportionmentRow
    {

        /// <summary>
        /// ewbhgjz is not checked for uniqueness. Two rows with the same value coexist in the list,
        /// and any lookup by it returns whichever one the caller's search finds first.
        /// </summary>
        private string ewbhgjzValue;
        public string ewbhgjz
        {
            get
            {
                return this.ewbhgjzValue;
            }
            set
            {
                this.ewbhgjzValue = value;
            }
        }

        private string xxbzValue;
        public string xxbz
        {
            get
            {
                return this.xxbzValue;
            }
            set
            {
                this.xxbzValue = value;
            }
        }

        /// <summary>
        /// Stored as text like every other value. A numeric total across rows needs each jehxxz
        /// parsed, with null or empty rows handled by the caller.
        /// </summary>
        private string jehxxzValue;
        public string jehxxz
        {
            get
            {
                return this.jehxxzValue;
            }
            set
            {
                this.jehxxzValue = value;
            }
        }
    }
    /// <summary>
    /// Same shape as fbsxGrid but holding mssrGridlb rows. Its property is named after its element
    /// type, which C# permits, and elsewhere in this class mssrGridlb means the property in
    /// member-access contexts.
    /// </summary>
    public class mssrGrid
    {
        /// <summary>
        /// Starts empty so Add works on a new instance. The setter can swap in another list or null
        /// with the same effects as in fbsxGrid.
        /// </summary>
        private List<mssrGridlb> rows = new List<mssrGridlb>();

        /// <summary>
        /// The getter hands out the live list, not a copy, so callers change this grid's rows
        /// directly.
        /// </summary>
        public List<mssrGridlb> mssrGridlb
        {
            get
            {
                return this.rows;
            }
            set
            {
                this.rows = value;
            }
        }
    }
#endregion
}
