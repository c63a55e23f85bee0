/*
 * Wraps a header of type sbbhead and a list of ThirdGridRow rows into one block; both references
 * stay null until set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Tax.Declaration
{
    /// <summary>
    /// SectionOneBlock信息
    /// 
    /// 明细填报_02 VO对象
    /// </summary>
    public class SectionOneBlock
    {



        /// <summary>
        /// Keeps a public parameterless constructor, which XmlSerializer needs to create the
        /// object; it sets nothing.
        /// </summary>
        public SectionOneBlock() { }

        private sbbhead header;
        /// <summary>
        /// sbbhead
        /// </summary> 
        public sbbhead sbbhead
        {
            get { return header; }
            set { header = value; }
        }
        private List<ThirdGridRow> rows;
        /// <summary>
        /// Rows
        /// </summary> 
        public List<ThirdGridRow> Rows
        {
            get { return rows; }
            set { rows = value; }
        }
    }
}
