/*
 * Stores a declaration as forty-six separate string values, one per numbered line, with no
 * behaviour beyond reading and writing them. Forty-five values follow the lineNN naming. The
 * nineteenth slot is held by desl1Value behind the desl1 property, so the sequence runs Line18,
 * desl1, Line20, with no Line19 member. No property reads or changes another, and nothing here
 * parses, totals or validates the text. Any relationship between lines, and any conversion of
 * amounts to numbers, is left to the code that fills or reads the record.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// There is no constructor and no initializer, so a new instance holds null in every line until
    /// a setter assigns it, and code that formats or sums lines has to allow for null. Equals and
    /// GetHashCode are not overridden, so two records with identical lines are still different
    /// objects under default comparison.
    /// </summary>
    public class DeclarationRecord
    {
        
        /// <summary>
        /// Each field is the only storage for one line and is touched only by its matching
        /// property, so renaming or retyping a field means editing that property's getter and
        /// setter together.
        /// </summary>
        private string line01;
        
        private string line02;
        
        private string line03;
        
        private string line04;
        
        private string line05;
        
        private string line06;
        
        private string line07;
        
        private string line08;
        
        private string line09;
        
        /// <summary>
        /// Values are kept exactly as assigned: leading zeros, spaces, separators and empty strings
        /// are not altered, and no length or digit check is made.
        /// </summary>
        private string line10;
        
        private string line11;
        
        private string line12;
        
        private string line13;
        
        private string line14;
        
        private string line15;
        
        private string line16;
        
        private string line17;
        
        private string line18;
        
        /// <summary>
        /// This field takes the position line19 would have in the sequence; it is declared between
        /// line18 and line20 and has the same string type and handling as its neighbours.
        /// </summary>
        private string desl1Value;
        
        private string line20;
        
        private string line21;
        
        private string line22;
        
        private string line23;
        
        private string line24;
        
        private string line25;
        
        private string line26;
        
        private string line27;
        
        /// <summary>
        /// Fields from line20 onward mirror the earlier ones: private, of type string, with no
        /// default, and reachable only through the property carrying the same number.
        /// </summary>
        private string line28;
        
        private string line29;
        
        private string line30;
        
        private string line31;
        
        private string line32;
        
        private string line33;
        
        private string line34;
        
        private string line35;
        
        private string line36;
        
        private string line37;
        
        private string line38;
        
        private string line39;
        
        private string line40;
        
        private string line41;
        
        private string line42;
        
        private string line43;
        
        private string line44;
        
        private string line45;
        
        private string line46;
        
        /// <summary>
        /// Each property is a plain pass-through: the getter returns its backing field and the
        /// setter stores the incoming value, including null, with no side effects.
        /// </summary>
        public string Line01
        {
            get
            {
                return this.line01;
            }
            set
            {
                this.line01 = value;
            }
        }
        
        public string Line02
        {
            get
            {
                return this.line02;
            }
            set
            {
                this.line02 = value;
            }
        }
        
        public string Line03
        {
            get
            {
                return this.line03;
            }
            set
            {
                this.line03 = value;
            }
        }
        
        public string Line04
        {
            get
            {
                return this.line04;
            }
            set
            {
                this.line04 = value;
            }
        }
        
        public string Line05
        {
            get
            {
                return this.line05;
            }
            set
            {
                this.line05 = value;
            }
        }
        
        public string Line06
        {
            get
            {
                return this.line06;
            }
            set
            {
                this.line06 = value;
            }
        }
        
        public string Line07
        {
            get
            {
                return this.line07;
            }
            set
            {
                this.line07 = value;
            }
        }
        
        public string Line08
        {
            get
            {
                return this.line08;
            }
            set
            {
                this.line08 = value;
            }
        }
        
        public string Line09
        {
            get
            {
                return this.line09;
            }
            set
            {
                this.line09 = value;
            }
        }
        
        /// <summary>
        /// The suffix is zero-padded to two digits, so under ordinal name sorting Line01 to Line09
        /// come before Line10 rather than after Line1x names.
        /// </summary>
        public string Line10
        {
            get
            {
                return this.line10;
            }
            set
            {
                this.line10 = value;
            }
        }
        
        public string Line11
        {
            get
            {
                return this.line11;
            }
            set
            {
                this.line11 = value;
            }
        }
        
        public string Line12
        {
            get
            {
                return this.line12;
            }
            set
            {
                this.line12 = value;
            }
        }
        
        public string Line13
        {
            get
            {
                return this.line13;
            }
            set
            {
                this.line13 = value;
            }
        }
        
        public string Line14
        {
            get
            {
                return this.line14;
            }
            set
            {
                this.line14 = value;
            }
        }
        
        public string Line15
        {
            get
            {
                return this.line15;
            }
            set
            {
                this.line15 = value;
            }
        }
        
        public string Line16
        {
            get
            {
                return this.line16;
            }
            set
            {
                this.line16 = value;
            }
        }
        
        public string Line17
        {
            get
            {
                return this.line17;
            }
            set
            {
                this.line17 = value;
            }
        }
        
        /// <summary>
        /// Line18 is the last member before the break in naming; the next property is desl1, not
        /// Line19, so code that builds member names from a counter, for instance "Line" followed by
        /// 19, would find no member of that name.
        /// </summary>
        public string Line18
        {
            get
            {
                return this.line18;
            }
            set
            {
                this.line18 = value;
            }
        }
        
        /// <summary>
        /// This property name is all lowercase and differs in form from its field name desl1Value,
        /// unlike the lineNN fields, whose property names only capitalise the first letter; callers
        /// must use desl1 exactly as written.
        /// </summary>
        public string desl1
        {
            get
            {
                return this.desl1Value;
            }
            set
            {
                this.desl1Value = value;
            }
        }
        
        /// <summary>
        /// From Line20 the numbering resumes and continues without gaps to Line46, each property
        /// again backed by the field of the same name with a lowercase initial.
        /// </summary>
        public string Line20
        {
            get
            {
                return this.line20;
            }
            set
            {
                this.line20 = value;
            }
        }
        
        public string Line21
        {
            get
            {
                return this.line21;
            }
            set
            {
                this.line21 = value;
            }
        }
        
        public string Line22
        {
            get
            {
                return this.line22;
            }
            set
            {
                this.line22 = value;
            }
        }
        
        public string Line23
        {
            get
            {
                return this.line23;
            }
            set
            {
                this.line23 = value;
            }
        }
        
        public string Line24
        {
            get
            {
                return this.line24;
            }
            set
            {
                this.line24 = value;
            }
        }
        
        public string Line25
        {
            get
            {
                return this.line25;
            }
            set
            {
                this.line25 = value;
            }
        }
        
        public string Line26
        {
            get
            {
                return this.line26;
            }
            set
            {
                this.line26 = value;
            }
        }
        
        public string Line27
        {
            get
            {
                return this.line27;
            }
            set
            {
                this.line27 = value;
            }
        }
        
        public string Line28
        {
            get
            {
                return this.line28;
            }
            set
            {
                this.line28 = value;
            }
        }
        
        public string Line29
        {
            get
            {
                return this.line29;
            }
            set
            {
                this.line29 = value;
            }
        }
        
        /// <summary>
        /// As with the other lines, setting Line30 changes no other line, and any value derived
        /// from several lines is not recomputed when one of them changes.
        /// </summary>
        public string Line30
        {
            get
            {
                return this.line30;
            }
            set
            {
                this.line30 = value;
            }
        }
        
        public string Line31
        {
            get
            {
                return this.line31;
            }
            set
            {
                this.line31 = value;
            }
        }
        
        public string Line32
        {
            get
            {
                return this.line32;
            }
            set
            {
                this.line32 = value;
            }
        }
        
        public string Line33
        {
            get
            {
                return this.line33;
            }
            set
            {
                this.line33 = value;
            }
        }
        
        /// <summary>
        /// Every member is a public read-write property, so any code holding a reference to a
        /// record can change a line after another part has read it; there is no locking and no
        /// change notification.
        /// </summary>
        public string Line34
        {
            get
            {
                return this.line34;
            }
            set
            {
                this.line34 = value;
            }
        }
        
        public string Line35
        {
            get
            {
                return this.line35;
            }
            set
            {
                this.line35 = value;
            }
        }
        
        public string Line36
        {
            get
            {
                return this.line36;
            }
            set
            {
                this.line36 = value;
            }
        }
        
        public string Line37
        {
            get
            {
                return this.line37;
            }
            set
            {
                this.line37 = value;
            }
        }
        
        public string Line38
        {
            get
            {
                return this.line38;
            }
            set
            {
                this.line38 = value;
            }
        }
        
        public string Line39
        {
            get
            {
                return this.line39;
            }
            set
            {
                this.line39 = value;
            }
        }
        
        public string Line40
        {
            get
            {
                return this.line40;
            }
            set
            {
                this.line40 = value;
            }
        }
        
        public string Line41
        {
            get
            {
                return this.line41;
            }
            set
            {
                this.line41 = value;
            }
        }
        
        public string Line42
        {
            get
            {
                return this.line42;
            }
            set
            {
                this.line42 = value;
            }
        }
        
        public string Line43
        {
            get
            {
                return this.line43;
            }
            set
            {
                this.line43 = value;
            }
        }
        
        public string Line44
        {
            get
            {
                return this.line44;
            }
            set
            {
                this.line44 = value;
            }
        }
        
        public string Line45
        {
            get
            {
                return this.line45;
            }
            set
            {
                this.line45 = value;
            }
        }
        
        /// <summary>
        /// Line46 is the last member; adding another line means declaring both a new private field
        /// and a matching property, because nothing here generates them.
        /// </summary>
        public string Line46
        {
            get
            {
                return this.line46;
            }
            set
            {
                this.line46 = value;
            }
        }
    }
}
