/*
 * Holds a set of text values in the PostPayload class, which derives from BaseModel and carries a
 * DspIndex attribute with the value 1. Every member it declares is a private string field paired
 * with a public property whose getter returns the field and whose setter stores the incoming
 * value, so nothing here parses, trims, validates, totals or otherwise computes anything. Property
 * names follow the form Item{row}Of{column}, with the row number running from 7 to 37 and the
 * column number taken only from 3, 4, 7 and 8, though not every row has every column. No call
 * order is required: any property can be set or read at any time, independently of the others.
 */
namespace Tax.Declaration
{
    /// <summary>
    /// 资产负债表
    /// </summary>

    [DspIndex(1)]
    public class PostPayload : BaseModel
    { 
        /// <summary>
        /// The backing fields start out null because nothing in this class assigns them, so a cell
        /// that was never set reads back as null rather than as an empty string, and any code that
        /// formats or adds these values has to handle that case. Rows 7 through 17 each carry all
        /// four columns, 3, 4, 7 and 8, giving 44 field-and-property pairs before row 18 breaks the
        /// pattern.
        /// </summary>
        private string _item7Of3;
        /// <summary>
        /// Each property is a plain pass-through: whatever string is assigned, including null, an
        /// empty string or text that is not a number, is stored and handed back unchanged. For
        /// example, assigning "1,234.50" and reading it back yields "1,234.50" with the comma and
        /// decimal point intact, since no culture or number conversion takes place in either
        /// direction.
        /// </summary>
        public string Item7Of3
        {
            // Strings are immutable, so returning the stored reference gives no caller a way to
            // change the value except by going through the setter.
            get { return _item7Of3; }
            // No check, event or flag runs on assignment, so a later set silently replaces an
            // earlier one and the class keeps no record of which cells were filled or when.
            set { _item7Of3 = value; }
        }
        private string _item7Of4;
        public string Item7Of4
        {
            get { return _item7Of4; }
            set { _item7Of4 = value; }
        }
        /// <summary>
        /// Item7Of7 starts the second pair of columns in row 7; column numbers skip 5 and 6
        /// everywhere in the class, so no property anywhere has a column other than 3, 4, 7 or 8.
        /// </summary>
        private string _item7Of7;
        public string Item7Of7
        {
            get { return _item7Of7; }
            set { _item7Of7 = value; }
        }
        private string _item7Of8;
        public string Item7Of8
        {
            get { return _item7Of8; }
            set { _item7Of8 = value; }
        }
        private string _item8Of3;
        public string Item8Of3
        {
            get { return _item8Of3; }
            set { _item8Of3 = value; }
        }
        private string _item8Of4;
        public string Item8Of4
        {
            get { return _item8Of4; }
            set { _item8Of4 = value; }
        }
        private string _item8Of7;
        public string Item8Of7
        {
            get { return _item8Of7; }
            set { _item8Of7 = value; }
        }
        private string _item8Of8;
        public string Item8Of8
        {
            get { return _item8Of8; }
            set { _item8Of8 = value; }
        }
        private string _item9Of3;
        public string Item9Of3
        {
            get { return _item9Of3; }
            set { _item9Of3 = value; }
        }
        private string _item9Of4;
        public string Item9Of4
        {
            get { return _item9Of4; }
            set { _item9Of4 = value; }
        }
        private string _item9Of7;
        public string Item9Of7
        {
            get { return _item9Of7; }
            set { _item9Of7 = value; }
        }
        private string _item9Of8;
        public string Item9Of8
        {
            get { return _item9Of8; }
            set { _item9Of8 = value; }
        }
        private string _item10Of3;
        public string Item10Of3
        {
            get { return _item10Of3; }
            set { _item10Of3 = value; }
        }
        private string _item10Of4;
        public string Item10Of4
        {
            get { return _item10Of4; }
            set { _item10Of4 = value; }
        }
        private string _item10Of7;
        public string Item10Of7
        {
            get { return _item10Of7; }
            set { _item10Of7 = value; }
        }
        private string _item10Of8;
        public string Item10Of8
        {
            get { return _item10Of8; }
            set { _item10Of8 = value; }
        }
        private string _item11Of3;
        public string Item11Of3
        {
            get { return _item11Of3; }
            set { _item11Of3 = value; }
        }
        private string _item11Of4;
        public string Item11Of4
        {
            get { return _item11Of4; }
            set { _item11Of4 = value; }
        }
        private string _item11Of7;
        public string Item11Of7
        {
            get { return _item11Of7; }
            set { _item11Of7 = value; }
        }
        private string _item11Of8;
        public string Item11Of8
        {
            get { return _item11Of8; }
            set { _item11Of8 = value; }
        }
        private string _item12Of3;
        public string Item12Of3
        {
            get { return _item12Of3; }
            set { _item12Of3 = value; }
        }
        private string _item12Of4;
        public string Item12Of4
        {
            get { return _item12Of4; }
            set { _item12Of4 = value; }
        }
        private string _item12Of7;
        public string Item12Of7
        {
            get { return _item12Of7; }
            set { _item12Of7 = value; }
        }
        private string _item12Of8;
        public string Item12Of8
        {
            get { return _item12Of8; }
            set { _item12Of8 = value; }
        }
        private string _item13Of3;
        public string Item13Of3
        {
            get { return _item13Of3; }
            set { _item13Of3 = value; }
        }
        private string _item13Of4;
        public string Item13Of4
        {
            get { return _item13Of4; }
            set { _item13Of4 = value; }
        }
        private string _item13Of7;
        public string Item13Of7
        {
            get { return _item13Of7; }
            set { _item13Of7 = value; }
        }
        private string _item13Of8;
        public string Item13Of8
        {
            get { return _item13Of8; }
            set { _item13Of8 = value; }
        }
        private string _item14Of3;
        public string Item14Of3
        {
            get { return _item14Of3; }
            set { _item14Of3 = value; }
        }
        private string _item14Of4;
        public string Item14Of4
        {
            get { return _item14Of4; }
            set { _item14Of4 = value; }
        }
        private string _item14Of7;
        public string Item14Of7
        {
            get { return _item14Of7; }
            set { _item14Of7 = value; }
        }
        private string _item14Of8;
        public string Item14Of8
        {
            get { return _item14Of8; }
            set { _item14Of8 = value; }
        }
        private string _item15Of3;
        public string Item15Of3
        {
            get { return _item15Of3; }
            set { _item15Of3 = value; }
        }
        private string _item15Of4;
        public string Item15Of4
        {
            get { return _item15Of4; }
            set { _item15Of4 = value; }
        }
        private string _item15Of7;
        public string Item15Of7
        {
            get { return _item15Of7; }
            set { _item15Of7 = value; }
        }
        private string _item15Of8;
        public string Item15Of8
        {
            get { return _item15Of8; }
            set { _item15Of8 = value; }
        }
        private string _item16Of3;
        public string Item16Of3
        {
            get { return _item16Of3; }
            set { _item16Of3 = value; }
        }
        private string _item16Of4;
        public string Item16Of4
        {
            get { return _item16Of4; }
            set { _item16Of4 = value; }
        }
        private string _item16Of7;
        public string Item16Of7
        {
            get { return _item16Of7; }
            set { _item16Of7 = value; }
        }
        private string _item16Of8;
        public string Item16Of8
        {
            get { return _item16Of8; }
            set { _item16Of8 = value; }
        }
        private string _item17Of3;
        public string Item17Of3
        {
            get { return _item17Of3; }
            set { _item17Of3 = value; }
        }
        private string _item17Of4;
        public string Item17Of4
        {
            get { return _item17Of4; }
            set { _item17Of4 = value; }
        }
        private string _item17Of7;
        public string Item17Of7
        {
            get { return _item17Of7; }
            set { _item17Of7 = value; }
        }
        private string _item17Of8;
        public string Item17Of8
        {
            get { return _item17Of8; }
            set { _item17Of8 = value; }
        }
        /// <summary>
        /// Row 18 declares only columns 3 and 4; there is no Item18Of7 or Item18Of8, so code that
        /// walks the rows expecting four cells each would find only two here, and any reference to
        /// those absent names fails at compile time rather than at run time.
        /// </summary>
        private string _item18Of3;
        public string Item18Of3
        {
            get { return _item18Of3; }
            set { _item18Of3 = value; }
        }
        private string _item18Of4;
        public string Item18Of4
        {
            get { return _item18Of4; }
            set { _item18Of4 = value; }
        }
        /// <summary>
        /// Rows 19 to 21 return to all four columns, adding 12 properties that behave like those
        /// above, with the same null default and no conversion of what is stored.
        /// </summary>
        private string _item19Of3;
        public string Item19Of3
        {
            get { return _item19Of3; }
            set { _item19Of3 = value; }
        }
        private string _item19Of4;
        public string Item19Of4
        {
            get { return _item19Of4; }
            set { _item19Of4 = value; }
        }
        private string _item19Of7;
        public string Item19Of7
        {
            get { return _item19Of7; }
            set { _item19Of7 = value; }
        }
        private string _item19Of8;
        public string Item19Of8
        {
            get { return _item19Of8; }
            set { _item19Of8 = value; }
        }
        private string _item20Of3;
        public string Item20Of3
        {
            get { return _item20Of3; }
            set { _item20Of3 = value; }
        }
        private string _item20Of4;
        public string Item20Of4
        {
            get { return _item20Of4; }
            set { _item20Of4 = value; }
        }
        private string _item20Of7;
        public string Item20Of7
        {
            get { return _item20Of7; }
            set { _item20Of7 = value; }
        }
        private string _item20Of8;
        public string Item20Of8
        {
            get { return _item20Of8; }
            set { _item20Of8 = value; }
        }
        private string _item21Of3;
        public string Item21Of3
        {
            get { return _item21Of3; }
            set { _item21Of3 = value; }
        }
        private string _item21Of4;
        public string Item21Of4
        {
            get { return _item21Of4; }
            set { _item21Of4 = value; }
        }
        private string _item21Of7;
        public string Item21Of7
        {
            get { return _item21Of7; }
            set { _item21Of7 = value; }
        }
        private string _item21Of8;
        public string Item21Of8
        {
            get { return _item21Of8; }
            set { _item21Of8 = value; }
        }
        /// <summary>
        /// Row 22 mirrors row 18: it has only columns 7 and 8, with no Item22Of3 or Item22Of4,
        /// which makes it the only row in the class without column 3. Counted over all rows,
        /// columns 3 and 4 each appear 30 times, while columns 7 and 8 each appear 23 times.
        /// </summary>
        private string _item22Of7;
        public string Item22Of7
        {
            get { return _item22Of7; }
            set { _item22Of7 = value; }
        }
        private string _item22Of8;
        public string Item22Of8
        {
            get { return _item22Of8; }
            set { _item22Of8 = value; }
        }
        /// <summary>
        /// Rows 23 and 24 carry all four columns again, contributing 8 properties, after which the
        /// four-column run stops until row 32.
        /// </summary>
        private string _item23Of3;
        public string Item23Of3
        {
            get { return _item23Of3; }
            set { _item23Of3 = value; }
        }
        private string _item23Of4;
        public string Item23Of4
        {
            get { return _item23Of4; }
            set { _item23Of4 = value; }
        }
        private string _item23Of7;
        public string Item23Of7
        {
            get { return _item23Of7; }
            set { _item23Of7 = value; }
        }
        private string _item23Of8;
        public string Item23Of8
        {
            get { return _item23Of8; }
            set { _item23Of8 = value; }
        }
        private string _item24Of3;
        public string Item24Of3
        {
            get { return _item24Of3; }
            set { _item24Of3 = value; }
        }
        private string _item24Of4;
        public string Item24Of4
        {
            get { return _item24Of4; }
            set { _item24Of4 = value; }
        }
        private string _item24Of7;
        public string Item24Of7
        {
            get { return _item24Of7; }
            set { _item24Of7 = value; }
        }
        private string _item24Of8;
        public string Item24Of8
        {
            get { return _item24Of8; }
            set { _item24Of8 = value; }
        }
        /// <summary>
        /// Rows 25 through 31 hold only columns 3 and 4, 14 properties in all, so for example
        /// Item25Of3 exists while Item25Of7 does not. Giving one of these rows a column 7 or 8 cell
        /// needs both a new private field and a new property written in the same style as the rest.
        /// </summary>
        private string _item25Of3;
        public string Item25Of3
        {
            get { return _item25Of3; }
            set { _item25Of3 = value; }
        }
        private string _item25Of4;
        public string Item25Of4
        {
            get { return _item25Of4; }
            set { _item25Of4 = value; }
        }
        private string _item26Of3;
        public string Item26Of3
        {
            get { return _item26Of3; }
            set { _item26Of3 = value; }
        }
        private string _item26Of4;
        public string Item26Of4
        {
            get { return _item26Of4; }
            set { _item26Of4 = value; }
        }
        private string _item27Of3;
        public string Item27Of3
        {
            get { return _item27Of3; }
            set { _item27Of3 = value; }
        }
        private string _item27Of4;
        public string Item27Of4
        {
            get { return _item27Of4; }
            set { _item27Of4 = value; }
        }
        private string _item28Of3;
        public string Item28Of3
        {
            get { return _item28Of3; }
            set { _item28Of3 = value; }
        }
        private string _item28Of4;
        public string Item28Of4
        {
            get { return _item28Of4; }
            set { _item28Of4 = value; }
        }
        private string _item29Of3;
        public string Item29Of3
        {
            get { return _item29Of3; }
            set { _item29Of3 = value; }
        }
        private string _item29Of4;
        public string Item29Of4
        {
            get { return _item29Of4; }
            set { _item29Of4 = value; }
        }
        private string _item30Of3;
        public string Item30Of3
        {
            get { return _item30Of3; }
            set { _item30Of3 = value; }
        }
        private string _item30Of4;
        public string Item30Of4
        {
            get { return _item30Of4; }
            set { _item30Of4 = value; }
        }
        private string _item31Of3;
        public string Item31Of3
        {
            get { return _item31Of3; }
            set { _item31Of3 = value; }
        }
        private string _item31Of4;
        public string Item31Of4
        {
            get { return _item31Of4; }
            set { _item31Of4 = value; }
        }
        /// <summary>
        /// From row 32 to row 37 every row again has columns 3, 4, 7 and 8, giving 24 properties
        /// and bringing the class to 106 declared properties in total, each backed by its own
        /// private field.
        /// </summary>
        private string _item32Of3;
        public string Item32Of3
        {
            get { return _item32Of3; }
            set { _item32Of3 = value; }
        }
        private string _item32Of4;
        public string Item32Of4
        {
            get { return _item32Of4; }
            set { _item32Of4 = value; }
        }
        private string _item32Of7;
        public string Item32Of7
        {
            get { return _item32Of7; }
            set { _item32Of7 = value; }
        }
        private string _item32Of8;
        public string Item32Of8
        {
            get { return _item32Of8; }
            set { _item32Of8 = value; }
        }
        private string _item33Of3;
        public string Item33Of3
        {
            get { return _item33Of3; }
            set { _item33Of3 = value; }
        }
        private string _item33Of4;
        public string Item33Of4
        {
            get { return _item33Of4; }
            set { _item33Of4 = value; }
        }
        private string _item33Of7;
        public string Item33Of7
        {
            get { return _item33Of7; }
            set { _item33Of7 = value; }
        }
        private string _item33Of8;
        public string Item33Of8
        {
            get { return _item33Of8; }
            set { _item33Of8 = value; }
        }
        private string _item34Of3;
        public string Item34Of3
        {
            get { return _item34Of3; }
            set { _item34Of3 = value; }
        }
        private string _item34Of4;
        public string Item34Of4
        {
            get { return _item34Of4; }
            set { _item34Of4 = value; }
        }
        private string _item34Of7;
        public string Item34Of7
        {
            get { return _item34Of7; }
            set { _item34Of7 = value; }
        }
        private string _item34Of8;
        public string Item34Of8
        {
            get { return _item34Of8; }
            set { _item34Of8 = value; }
        }
        private string _item35Of3;
        public string Item35Of3
        {
            get { return _item35Of3; }
            set { _item35Of3 = value; }
        }
        private string _item35Of4;
        public string Item35Of4
        {
            get { return _item35Of4; }
            set { _item35Of4 = value; }
        }
        private string _item35Of7;
        public string Item35Of7
        {
            get { return _item35Of7; }
            set { _item35Of7 = value; }
        }
        private string _item35Of8;
        public string Item35Of8
        {
            get { return _item35Of8; }
            set { _item35Of8 = value; }
        }
        private string _item36Of3;
        public string Item36Of3
        {
            get { return _item36Of3; }
            set { _item36Of3 = value; }
        }
        private string _item36Of4;
        public string Item36Of4
        {
            get { return _item36Of4; }
            set { _item36Of4 = value; }
        }
        private string _item36Of7;
        public string Item36Of7
        {
            get { return _item36Of7; }
            set { _item36Of7 = value; }
        }
        private string _item36Of8;
        public string Item36Of8
        {
            get { return _item36Of8; }
            set { _item36Of8 = value; }
        }
        private string _item37Of3;
        public string Item37Of3
        {
            get { return _item37Of3; }
            set { _item37Of3 = value; }
        }
        private string _item37Of4;
        public string Item37Of4
        {
            get { return _item37Of4; }
            set { _item37Of4 = value; }
        }
        private string _item37Of7;
        public string Item37Of7
        {
            get { return _item37Of7; }
            set { _item37Of7 = value; }
        }
        /// <summary>
        /// This is the last declared cell. Declarations run in ascending row order and, within a
        /// row, in ascending column order, so a new cell placed in its matching position keeps the
        /// row-and-column layout easy to check by eye against the gaps in rows 18, 22 and 25
        /// through 31.
        /// </summary>
        private string _item37Of8;
        public string Item37Of8
        {
            get { return _item37Of8; }
            set { _item37Of8 = value; }
        }  

    }
}
