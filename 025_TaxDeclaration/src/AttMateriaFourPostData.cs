/*
 * Holds the string inputs of sections 6 to 12 and derives the section 13 results from them each
 * time a getter is read; nothing is cached. In each of sections 6 to 12, items 1 to 3 and 5 are
 * stored as entered, item 4 joins items 1 to 3 into one string, and item 6 writes them as text of
 * the form "a*b+c". Section 13 parses these strings as doubles, so any non-numeric entry makes its
 * getters throw, while a null entry reads as 0. Section13Item2 produces a "%n"-suffixed value,
 * Section13Item4 strips that suffix to compute a "kN" figure, and Section13Item5, Section13Item6
 * and Section13Item7 all read Section13Item4, so reading any of them reruns the whole chain.
 */
using System;
using System.Linq;

namespace Tax.Declaration
{
   [DspIndex(4)]
   public class AttMateriaFourPostData : BaseModel
    {

        /// <summary>
        /// Items 1 to 3 of sections 6 to 9 feed Section13Item2, and items 4 of sections 6 to 8 feed
        /// Section13Item4, so these must hold numbers parseable in the current culture before
        /// section 13 is read.
        /// </summary>
        public string Section6Item1
        {
            get;
            set;
            
        }

        public string Section6Item2
        {
            get;
            set;
            
        }

        public string Section6Item3
        {
            get;
            set;
            
        }

        public string Section6Item4
        {
            // This is plain text joining, not addition: "2", "0" and null give "20", because
            // string.Concat treats null as empty.
            get { return string.Concat(Section6Item1, Section6Item2, Section6Item3); }
            
        }

        public string Section6Item5
        {
            get;
            set;
            
        }

        public string Section6Item6
        {
            // For items "2", "3" and "4" this yields "2*3+4"; a null item contributes nothing, so
            // all-null items give "*+".
            get { return Section6Item1 + "*" + Section6Item2 + "+" + Section6Item3; }
            
        }


        public string Section7Item1
        {
            get;
            set;
           
        }

        public string Section7Item2
        {
            get;
            set;
            
        }

        public string Section7Item3
        {
            get;
            set;
           
        }

        public string Section7Item4
        {
            get { return string.Concat(Section7Item1, Section7Item2, Section7Item3); }
           
        }

        public string Section7Item5
        {
            get;
            set;
            
        }

        public string Section7Item6
        {
            get { return Section7Item1+"*"+Section7Item2+"+"+Section7Item3; }
            
        }


        public string Section8Item1
        {
            get;
            set;
            
        }

        public string Section8Item2
        {
            get;
            set;
            
        }

        public string Section8Item3
        {
            get;
            set;
            
        }

        public string Section8Item4
        {
            get { return string.Concat(Section8Item1, Section8Item2, Section8Item3); }
            
        }

        public string Section8Item5
        {
            get;
            set;
            
        }

        public string Section8Item6
        {
            get { return Section8Item1 + "*" + Section8Item2 + "+" + Section8Item3; }
            
        }


        public string Section9Item1
        {
            get;
            set;
            
        }

        public string Section9Item2
        {
            get;
            set;
            
        }

        public string Section9Item3
        {
            get;
            set;
            
        }

        public string Section9Item4
        {
            get { return string.Concat(Section9Item1, Section9Item2, Section9Item3); }
            
        }

        public string Section9Item5
        {
            get;
            set;
            
        }

        public string Section9Item6
        {
            get { return  Section9Item1+ "*" + Section9Item2 + "+" + Section9Item3; }
           
        }


        public string Section10Item1
        {
            get;
            set;
           
        }

        public string Section10Item2
        {
            get;
            set;
            
        }

        public string Section10Item3
        {
            get;
            set;
           
        }

        public string Section10Item4
        {
            get { return string.Concat(Section10Item1, Section10Item2, Section10Item3); }
          
        }

        public string Section10Item5
        {
            get;
            set;
            
        }

        public string Section10Item6
        {
            get { return Section10Item1 + "*" + Section10Item2 + "+" + Section10Item3; }
        
        }


        public string Section11Item1
        {
            get;
            set;
            
        }

        public string Section11Item2
        {
            get;
            set;
            
        }

        public string Section11Item3
        {
            get;
            set;
            
        }


        /// <summary>
        /// Section11Item7 and Section12Item7 are only stored; no getter in this class reads them.
        /// </summary>
        public string Section11Item7
        {
            get;
            set;

        }
        public string Section11Item4
        {
            get { return string.Concat(Section11Item1,Section11Item2,Section11Item3); }
            
        }

        public string Section11Item5
        {
            get;
            set;
            
        }

        public string Section11Item6
        {
            get { return Section11Item1 + "*" + Section11Item2 + "+" + Section11Item3; }
           
        }


        public string Section12Item1
        {
            get;
            set;
           
        }

        public string Section12Item2
        {
            get;
            set;
           
        }

        public string Section12Item3
        {
            get;
            set;
           
        }


        public string Section12Item7
        {
            get;
            set;

        }


        public string Section12Item4
        {
            get { return string.Concat(Section12Item1, Section12Item2, Section12Item3); }
            
        }

        public string Section12Item5
        {
            get;
            set;
            
        }

        public string Section12Item6
        {
            get { return Section12Item1 + "*" + Section12Item2 + "+" + Section12Item3; }
           
        }


        public string Section13Item1
        {
            get;
            set;
           
        }

        public string Section13Item2
        {
            get
            {
                // Item1 of sections 6 to 9 is summed through C22, item2 of the same sections is
                // summed the same way, and the difference is scaled by 10000. For example, item1
                // values 0.5, 0.3, 0.1 and 0.1 and item2 values summing to 0.9 give about
                // 999.9999999999998, which rounding to 2 places turns into 1000.
                double b = Math.Round((Convert.ToDouble(C22(C22(C22(Convert.ToDouble(Section6Item1), Convert.ToDouble(Section7Item1)), Convert.ToDouble(Section8Item1)), Convert.ToDouble(Section9Item1))) - Convert.ToDouble(C22(C22(C22(Convert.ToDouble(Section6Item2), Convert.ToDouble(Section7Item2)), Convert.ToDouble(Section8Item2)), Convert.ToDouble(Section9Item2)))) * 10000, 2);

                // The "%n" suffix is exactly two characters, and Section13Item4 depends on this
                // because it cuts off the last two characters before parsing.
                return b + "%n";
            }
           
        }

        public string Section13Item3
        {
            get
            {
                // Uses only section 12, with the same ×10000 scaling and 2-place rounding as
                // Section13Item2; no other getter here reads this value.
                double b = Math.Round((Convert.ToDouble(Section12Item1) - Convert.ToDouble(Section12Item2)) * 10000, 2);
                return b + "%n";
            }
            
        }


        public string Section13Item7
        {
            get {
                // Section13Item4 always ends in "kN", so removing the last two characters leaves
                // its number.
                double expectedLoad = Convert.ToDouble(Section13Item4.Substring(0, Section13Item4.Length - 2));
                // The bands are closed at the top: 50 gives "20kN", 50.01 to 200 gives "50kN",
                // over 200 up to 400 gives "100kN", and above 400 gives "200kN".
                if (expectedLoad <= 50)
                {
                    return "20kN";
                }
                if (expectedLoad > 50 && expectedLoad <= 200)
                {
                    return "50kN";
                }
                if (expectedLoad > 200 && expectedLoad <= 400)
                {
                    return "100kN";
                }
                if (expectedLoad > 400)
                {
                    return "200kN";
                }
                else {
                    // Only NaN reaches this branch, because every comparison with NaN is false.
                    return "0kN";
                }
            }
            
        }

        public string Section13Item4
        {
            get {
                // Section13Item2 is parsed without its "%n" and divided back by 10000, multiplied
                // by the mean of Section6Item4 and Section7Item4, then multiplied by
                // Section8Item4. For example, "1000%n" with 20, 30 and 4 gives 0.1 × 25 × 4 = 10,
                // which yields "10kN". Each char is appended to the string, so the suffix is "kN".
                return Convert.ToString(Math.Round(Convert.ToDouble(Section13Item2.Substring(0, Section13Item2.Length - 2)) / 10000 * (Convert.ToDouble(Section6Item4) + Convert.ToDouble(Section7Item4)) / 2 * Convert.ToDouble(Section8Item4), 2)) + 'k' + 'N';
            }
            
        }

        public string Section13Item5
        {
            get {
                // Section13Item5 and Section13Item6 are copies of Section13Item4 and recompute it
                // on every read.
                return Section13Item4;
            }
          
        }

        public string Section13Item6
        {
            get {
                return Section13Item4;
            }
            
        }

        /// <summary>
        /// Folds two values of the sections into one: their sum.
        /// </summary>
        private static double C22(double a, double b)
        {
            return a + b;
        }
    }

   
}
