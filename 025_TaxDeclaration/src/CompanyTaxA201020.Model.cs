/*
 * Models one schedule as strings: 48 editable lines sit in private fields, while 18 subtotal and
 * total lines are worked out on each read and never stored. Reads flow upward. A section 11 line
 * reads the matching line of sections 1 and 6, and each of those passes four stored values from
 * its group to Comm.SumA. Nothing is cached, so every total reflects the fields as they are at the
 * moment of the read, and callers may set lines in any order. Every accessor carries NoInlining,
 * which only keeps the JIT from inlining it.
 */
using Newtonsoft.Json.Converters;
using System.Web.Script.Serialization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Tax.Declaration
{
    /// <summary>
    /// Holds one schedule as eleven sections of six string values each: 11 × 6 = 66 lines. Sections
    /// 1, 6 and 11 are get-only subtotals, which is 3 × 6 = 18 lines: section 1 adds sections 2 to 5,
    /// section 6 adds sections 7 to 10, and section 11 adds sections 1 and 6, line by line. Sections 2 to 5 and 7 to 10
    /// each pair a private field with a public get/set property, which is 8 × 6 = 48 editable
    /// lines.
    /// </summary>
    [DspIndex(2)]
    public class CompanyTaxA201020 : BaseModel
    {
        #region 1
        /// <summary>
        /// This is a subtotal line, the same line of sections 2 to 5 added up. It has no setter and
        /// no backing field, so neither code nor reflection can store a value here.
        /// </summary>
        public string Section1Line1
        {
            // The attribute only stops the JIT from inlining this getter and has no effect on the
            // result, which is rebuilt from the current fields on every call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The array is built fresh on each read, in section order 2, 3, 4, 5. A setter
                // called on any of those four lines changes what the next read here returns, and
                // there is no cache to clear.
                return Comm.SumA(new string[] { Section2Line1, Section3Line1, Section4Line1, Section5Line1 });
            }
        }

        public string Section1Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Comm.SumA(new string[] { Section2Line2, Section3Line2, Section4Line2, Section5Line2 });
            }
        }

        public string Section1Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This getter reads the public properties, not their private fields, so any change
                // to those accessors also changes this subtotal.
                return Comm.SumA(new string[] { Section2Line3, Section3Line3, Section4Line3, Section5Line3 });
            }
        }

        public string Section1Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Nothing in this getter writes to a field of the class, so it can be read any
                // number of times and in any order with the setters.
                return Comm.SumA(new string[] { Section2Line4, Section3Line4, Section4Line4, Section5Line4 });
            }
        }

        public string Section1Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This result is in turn one of the two inputs to Section11Line5, so whatever it
                // returns is passed to Comm.SumA a second time there.
                return Comm.SumA(new string[] { Section2Line5, Section3Line5, Section4Line5, Section5Line5 });
            }
        }

        public string Section1Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Comm.SumA(new string[] { Section2Line6, Section3Line6, Section4Line6, Section5Line6 });
            }
        }

        #endregion

        #region 2
        /// <summary>
        /// The field is private, so only the accessors below change it. Until the setter runs it
        /// holds null, the default for a string field.
        /// </summary>
        private string section2Line1;

        public string Section2Line1
        {
            // The getter returns the field as stored, with no conversion, so a null here goes
            // straight into the section 1 subtotal array.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section2Line1;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The setter keeps the value exactly as given, with no parsing, trimming or null
                // check, and Comm.SumA receives it unchanged on the next subtotal read.
                section2Line1 = value;
            }

        }

        private string section2Line2;

        public string Section2Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section2Line2;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // One assignment here changes two computed values, Section1Line2 and
                // Section11Line2, the next time either is read.
                section2Line2 = value;
            }

        }
        /// <summary>
        /// Each editable line of sections 2 to 5 belongs to exactly one subtotal in section 1: the
        /// one with the same line number.
        /// </summary>
        private string section2Line3;

        public string Section2Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section2Line3;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section2Line3 = value;
            }

        }
        private string section2Line4;

        public string Section2Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section2Line4;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section2Line4 = value;
            }

        }
        private string section2Line5;

        public string Section2Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section2Line5;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section2Line5 = value;
            }

        }
        private string section2Line6;

        public string Section2Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section2Line6;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section2Line6 = value;
            }

        }
        #endregion
        #region 3
        /// <summary>
        /// Section 3 mirrors section 2. It has six string fields, and each is read by the section 1
        /// subtotal of the same line and, through that, by section 11.
        /// </summary>
        private string section3Line1;

        public string Section3Line1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section3Line1;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value is stored without any check. The subtotal reads it back through
                // Section3Line1 as the second value, after section 2.
                section3Line1 = value;
            }

        }

        private string section3Line2;

        public string Section3Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section3Line2;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section3Line2 = value;
            }

        }
        /// <summary>
        /// A field and its property are paired only by what the accessors reference. After any
        /// rename, both accessors must still use this same field, or a value that was set would
        /// never appear in a subtotal.
        /// </summary>
        private string section3Line3;

        public string Section3Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section3Line3;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section3Line3 = value;
            }

        }

        private string section3Line4;

        public string Section3Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section3Line4;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This setter does nothing besides the assignment, so it raises no change notice
                // here for Section1Line4 or Section11Line4.
                section3Line4 = value;
            }

        }
        private string section3Line5;

        public string Section3Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section3Line5;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section3Line5 = value;
            }

        }

        private string section3Line6;

        public string Section3Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section3Line6;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section3Line6 = value;
            }

        }
        #endregion

        #region 4
        /// <summary>
        /// Section 4 holds the third group of six editable lines added into section 1.
        /// </summary>
        private string section4Line1;

        public string Section4Line1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section4Line1;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // As with the other setters, nothing here rejects a non-numeric string. How such
                // text counts in a total is decided inside Comm.SumA.
                section4Line1 = value;
            }

        }

        private string section4Line2;

        public string Section4Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section4Line2;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section4Line2 = value;
            }

        }
        private string section4Line3;

        public string Section4Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section4Line3;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section4Line3 = value;
            }

        }

        private string section4Line4;

        public string Section4Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section4Line4;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section4Line4 = value;
            }

        }
        private string section4Line5;

        public string Section4Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section4Line5;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section4Line5 = value;
            }

        }

        private string section4Line6;

        public string Section4Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section4Line6;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section4Line6 = value;
            }

        }
        #endregion

        #region 5
        /// <summary>
        /// Section 5 is editable and is the last one before the subtotal section 6, which does not
        /// add it.
        /// </summary>
        private string section5Line1;
        /// <summary>
        /// Section5Line1 is the fourth and last value in the array that Section1Line1 passes to
        /// Comm.SumA.
        /// </summary>
        public string Section5Line1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section5Line1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section5Line1 = value;
            }

        }

        private string section5Line2;
        public string Section5Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section5Line2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The setter writes only this field. The sums in sections 1 and 11 pick up the new
                // value when they are next read.
                section5Line2 = value;
            }

        }
        private string section5Line3;
        public string Section5Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section5Line3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section5Line3 = value;
            }

        }

        private string section5Line4;
        public string Section5Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section5Line4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section5Line4 = value;
            }

        }
        private string section5Line5;
        public string Section5Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section5Line5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section5Line5 = value;
            }

        }
        /// <summary>
        /// This line's value reaches section 11 only through Section1Line6.
        /// </summary>
        private string section5Line6;
        public string Section5Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section5Line6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section5Line6 = value;
            }

        }
        #endregion

        #region 6
        /// <summary>
        /// Section 6 is a subtotal like section 1: each line adds the same line of sections 7 to 10,
        /// and there is no setter.
        /// </summary>
        public string Section6Line1
        {
            // As in section 1, there is no setter and no field. Each of the six lines is rebuilt
            // from four stored values on every read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The values are passed in order 7, 8, 9, 10, each read through its public
                // property, so a change to those accessors changes this subtotal as well.
                return Comm.SumA(new string[] { Section7Line1, Section8Line1, Section9Line1, Section10Line1 });
            }
        }
        public string Section6Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The line index in each array element must match the property's own line, which
                // here is 2.
                return Comm.SumA(new string[] { Section7Line2, Section8Line2, Section9Line2, Section10Line2 });
            }
        }

        public string Section6Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Comm.SumA(new string[] { Section7Line3, Section8Line3, Section9Line3, Section10Line3 });
            }
        }

        public string Section6Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Section6Line4 is computed the same way as Section1Line4 but reads none of the
                // same fields, so the two subtotals share no input.
                return Comm.SumA(new string[] { Section7Line4, Section8Line4, Section9Line4, Section10Line4 });
            }
        }

        public string Section6Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This result is used again as the second input of Section11Line5.
                return Comm.SumA(new string[] { Section7Line5, Section8Line5, Section9Line5, Section10Line5 });
            }
        }

        public string Section6Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Six getters in this region times four inputs gives 24 property reads, the same
                // as section 1.
                return Comm.SumA(new string[] { Section7Line6, Section8Line6, Section9Line6, Section10Line6 });
            }
        }
        #endregion

        #region 7
        /// <summary>
        /// Section 7 opens the second group of editable lines, which are added into section 6
        /// rather than section 1.
        /// </summary>
        private string section7Line1;
        public string Section7Line1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section7Line1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value is stored as given, and Section6Line1 reads it as the first of its
                // four values.
                section7Line1 = value;
            }

        }

        private string section7Line2;
        public string Section7Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section7Line2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section7Line2 = value;
            }

        }
        private string section7Line3;
        public string Section7Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section7Line3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section7Line3 = value;
            }

        }

        private string section7Line4;
        public string Section7Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section7Line4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Assigning here leaves all of section 1 unchanged. Only Section6Line4 and
                // Section11Line4 move.
                section7Line4 = value;
            }

        }
        private string section7Line5;
        public string Section7Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section7Line5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section7Line5 = value;
            }

        }

        /// <summary>
        /// This is the last line of section 7. Once it is set, Section6Line6 and Section11Line6
        /// show it on their next read.
        /// </summary>
        private string section7Line6;
        public string Section7Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section7Line6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section7Line6 = value;
            }

        }
        #endregion


        #region 8
        /// <summary>
        /// Section 8 supplies the second value in each section 6 subtotal.
        /// </summary>
        private string section8Line1;
        public string Section8Line1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section8Line1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section8Line1 = value;
            }

        }

        private string section8Line2;
        public string Section8Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section8Line2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section8Line2 = value;
            }

        }
        private string section8Line3;
        public string Section8Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section8Line3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section8Line3 = value;
            }

        }

        private string section8Line4;
        public string Section8Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section8Line4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section8Line4 = value;
            }

        }
        private string section8Line5;
        public string Section8Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section8Line5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section8Line5 = value;
            }

        }
        private string section8Line6;
        public string Section8Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section8Line6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section8Line6 = value;
            }

        }

        #endregion
        #region 9
        /// <summary>
        /// Section 9 supplies the third value in each section 6 subtotal, between sections 8 and
        /// 10.
        /// </summary>
        private string section9Line1;
        public string Section9Line1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section9Line1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section9Line1 = value;
            }

        }

        private string section9Line2;
        public string Section9Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section9Line2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section9Line2 = value;
            }

        }
        private string section9Line3;
        public string Section9Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section9Line3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section9Line3 = value;
            }

        }

        private string section9Line4;
        public string Section9Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section9Line4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section9Line4 = value;
            }

        }
        private string section9Line5;
        public string Section9Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section9Line5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section9Line5 = value;
            }

        }
        private string section9Line6;
        public string Section9Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section9Line6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section9Line6 = value;
            }

        }
        #endregion

        #region 10
        /// <summary>
        /// Section 10 is the last editable section. Section 11 after it is the total.
        /// </summary>
        private string section10Line1;
        /// <summary>
        /// Section10Line1 is the fourth and last value passed for Section6Line1.
        /// </summary>
        public string Section10Line1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section10Line1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section10Line1 = value;
            }

        }

        private string section10Line2;
        public string Section10Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section10Line2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section10Line2 = value;
            }

        }
        private string section10Line3;
        public string Section10Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section10Line3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section10Line3 = value;
            }

        }

        private string section10Line4;
        public string Section10Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section10Line4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section10Line4 = value;
            }

        }
        private string section10Line5;
        public string Section10Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section10Line5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section10Line5 = value;
            }

        }
        private string section10Line6;
        public string Section10Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return section10Line6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                section10Line6 = value;
            }

        }

        #endregion
        #region 11

        /// <summary>
        /// Section 11 is the total of the subtotals of sections 1 and 6, line by line, and none of
        /// its lines can be assigned.
        /// </summary>
        public string Section11Line1
        {
            // These getters chain: reading one calls two other computed getters, and each of those
            // reads four stored fields.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Comm.SumA(new string[] { Section1Line1, Section6Line1 });
            }
        }

        public string Section11Line2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Comm.SumA here receives strings that Comm.SumA itself returned for sections 1
                // and 6, so its output must stay in a form it accepts as input.
                return Comm.SumA(new string[] { Section1Line2, Section6Line2 });
            }
        }

        public string Section11Line3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // There is no caching at this level either: reading Section11Line3 twice repeats
                // all three sums.
                return Comm.SumA(new string[] { Section1Line3, Section6Line3 });
            }
        }

        public string Section11Line4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Comm.SumA(new string[] { Section1Line4, Section6Line4 });
            }
        }

        public string Section11Line5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Comm.SumA(new string[] { Section1Line5, Section6Line5 });
            }
        }

        public string Section11Line6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This is the last total. Section 11 has six lines like every other section, which
                // brings the schedule to 66 lines.
                return Comm.SumA(new string[] { Section1Line6, Section6Line6 });
            }
        }
        #endregion
    }
}
