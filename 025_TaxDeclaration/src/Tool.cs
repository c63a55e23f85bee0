using System.Linq;
using System.Xml.Linq;

namespace Tax.Declaration
{
    /// <summary>
    /// The nature of a declaration; its name is the key of the declaration dictionary.
    /// </summary>
    public enum DeclareNature
    {
        /// <summary>正常申报</summary>
        Normal,
        /// <summary>更正申报</summary>
        Correction
    }

    /// <summary>
    /// The forms of the declaration dictionary, by their dictionary number.
    /// </summary>
    public enum DeclareDm
    {
        /// <summary>城市维护建设税、教育费附加、地方教育附加申报表</summary>
        cjs100001 = 100001,
        /// <summary>增值税纳税申报表（一般纳税人适用）主表</summary>
        ybnsr100101 = 100101,
        /// <summary>附列资料（一）</summary>
        ybnsr100102 = 100102,
        /// <summary>附列资料（二）</summary>
        ybnsr100103 = 100103,
        /// <summary>附列资料（三）</summary>
        ybnsr100104 = 100104,
        /// <summary>增值税纳税申报表（小规模纳税人适用）主表</summary>
        xgm100201 = 100201
    }

    /// <summary>
    /// Reads the declaration dictionary (DeclareDic.xml, shipped in the assembly): per form, its
    /// note and, per parent entry (-1 for the top) and key, the value its pages are asked with.
    /// </summary>
    public static class Tool
    {
        private static readonly XElement Dictionary =
            XElement.Load(typeof(Tool).Assembly.GetManifestResourceStream("Tax.Declaration.DeclareDic.xml"));

        private static XElement Form(int dm)
        {
            return Dictionary.Elements("dm").FirstOrDefault(e => (int)e.Attribute("code") == dm);
        }

        /// <summary>
        /// The value of a key of a form; null where the dictionary has none.
        /// </summary>
        public static string GetDicValue(int parentId, DeclareDm dm, string key)
        {
            XElement form = Form((int)dm);
            XElement item = form == null ? null : form.Elements("item")
                .FirstOrDefault(e => (int)e.Attribute("parent") == parentId && (string)e.Attribute("key") == key);
            return item == null ? null : (string)item.Attribute("value");
        }

        /// <summary>
        /// The note of a form: its levy type.
        /// </summary>
        public static string GetDictNote(int dm)
        {
            XElement form = Form(dm);
            return form == null ? null : (string)form.Attribute("note");
        }
    }
}
