using System.Windows.Forms;
using System.Web;
using System.Web.Script.Serialization;

namespace Tax.Declaration
{
    [DspIndex(1)]
    public class CompanyTaxA201010 : BaseModel
    {
        private string _Line1;
        /// <summary>
        /// Line1 has only a getter. Nothing in this class assigns _Line1, so callers cannot set it
        /// through the property.
        /// </summary>
        public string Line1
        {
            get { return _Line1; }
        }
        private string _Line2;
        public string Line2
        {
            get { return _Line2; }
            set { _Line2 = value; }
        }
        private string _Line3;
        /// <summary>
        /// Line3 has only a getter. Code outside the class cannot change it through the property.
        /// </summary>
        public string Line3
        {
            get { return _Line3; }
        }
        /// <summary>
        /// Line41 is declared between Line3 and Line4, not in numeric order. Nothing in this class
        /// relies on declaration order.
        /// </summary>
        private string _Line41;
        public string Line41
        {
            get { return _Line41; }
            set { _Line41 = value; }
        }
        private string _Line4;
        public string Line4
        {
            get { return _Line4; }
            set { _Line4 = value; }
        }
        private string _Line5;
        public string Line5
        {
            get { return _Line5; }
            set { _Line5 = value; }
        }
        private string _Line6;
        public string Line6
        {
            get { return _Line6; }
            set { _Line6 = value; }
        }
        private string _Line7;
        public string Line7
        {
            get { return _Line7; }
            set { _Line7 = value; }
        }
        private string _Line8;
        public string Line8
        {
            get { return _Line8; }
            set { _Line8 = value; }
        }
        private string _Line9;
        public string Line9
        {
            get { return _Line9; }
            set { _Line9 = value; }
        }
        private string _Line10;
        public string Line10
        {
            get { return _Line10; }
            set { _Line10 = value; }
        }
        private string _Line11;
        public string Line11
        {
            get { return _Line11; }
            set { _Line11 = value; }
        }
        private string _Line12;
        public string Line12
        {
            get { return _Line12; }
            set { _Line12 = value; }
        }
        private string _Line13;
        public string Line13
        {
            get { return _Line13; }
            set { _Line13 = value; }
        }
        private string _Line14;
        public string Line14
        {
            get { return _Line14; }
            set { _Line14 = value; }
        }
        private string _Line15;
        public string Line15
        {
            get { return _Line15; }
            set { _Line15 = value; }
        }
        private string _Line16;
        /// <summary>
        /// Line16 has only a getter, so it cannot be set through the property.
        /// </summary>
        public string Line16
        {
            get { return _Line16; }

        }
        private string _Line17;
        public string Line17
        {
            get { return _Line17; }
            set { _Line17 = value; }
        }
        private string _Line18;
        /// <summary>
        /// Line18 has only a getter, so it cannot be set through the property.
        /// </summary>
        public string Line18
        {
            get { return _Line18; }
        }
        private string _Line19;
        public string Line19
        {
            get { return _Line19; }
            set { _Line19 = value; }
        }
        private string _Line20;
        public string Line20
        {
            get { return _Line20; }
            set { _Line20 = value; }
        }
        private string _Line21;
        public string Line21
        {
            get { return _Line21; }
            set { _Line21 = value; }
        }
        private string _Line22;
        public string Line22
        {
            get { return _Line22; }
            set { _Line22 = value; }
        }
        private string _Line23;
        /// <summary>
        /// Line23 has only a getter, so it cannot be set through the property.
        /// </summary>
        public string Line23
        {
            get { return _Line23; }
        }
        private string _Line24;
        public string Line24
        {
            get { return _Line24; }
            set { _Line24 = value; }
        }
        private string _Line25;
        public string Line25
        {
            get { return _Line25; }
            set { _Line25 = value; }
        }
        private string _Line26;
        /// <summary>
        /// Line26 has only a getter, so it cannot be set through the property.
        /// </summary>
        public string Line26
        {
            get { return _Line26; }
        }
        private string _Line27;
        /// <summary>
        /// Line27 has only a getter, so it cannot be set through the property.
        /// </summary>
        public string Line27
        {
            get { return _Line27; }

        }
        private string _Line28;
        public string Line28
        {
            get { return _Line28; }
            set { _Line28 = value; }
        }
        private string _Line29;
        public string Line29
        {
            get { return _Line29; }
            set { _Line29 = value; }
        }
        private string _Line30;
        public string Line30
        {
            get { return _Line30; }
            set { _Line30 = value; }
        }
        private string _Line31;
        public string Line31
        {
            get { return _Line31; }
            set { _Line31 = value; }
        }
        private string _Line32;
        public string Line32
        {
            get { return _Line32; }
            set { _Line32 = value; }
        }
        private string _Line33;
        public string Line33
        {
            get { return _Line33; }
            set { _Line33 = value; }
        }
        private string _Line34;
        public string Line34
        {
            get { return _Line34; }
            set { _Line34 = value; }
        }
        private string _Line35;
        public string Line35
        {
            get { return _Line35; }
            set { _Line35 = value; }
        }
        private string _Line36;
        public string Line36
        {
            get { return _Line36; }
            set { _Line36 = value; }
        }
        private string _Line37;
        public string Line37
        {
            get { return _Line37; }
            set { _Line37 = value; }
        }
        private string _Line38;
        public string Line38
        {
            get { return _Line38; }
            set { _Line38 = value; }
        }
        private string _Line39;
        /// <summary>
        /// Line39 has only a getter, so it cannot be set through the property.
        /// </summary>
        public string Line39
        {
            get { return _Line39; }
        }
        private string _Line40;
        public string Line40
        {
            get { return _Line40; }
            set { _Line40 = value; }
        }
        /// <summary>
        /// There is no Line43 or later. Line42 is the highest line number in this class.
        /// </summary>
        private string _Line42;
        public string Line42
        {
            get { return _Line42; }
            set { _Line42 = value; }
        }
    }
}
