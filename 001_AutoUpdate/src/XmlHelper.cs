using System.Xml;

namespace AutoUpdate
{
    /// <summary>
    /// Reads and writes single nodes of the local version file.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Loads the file and returns the first node that the XPath selects, or null.
        /// </summary>
        public static XmlNode GetXmlNode(string xmlFile, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            return doc.SelectSingleNode(xpath);
        }

        /// <summary>
        /// Sets an attribute of the node that the XPath selects (its inner text when the attribute name
        /// is empty) and saves the file.
        /// </summary>
        public static void UpdateNode(string xmlFile, string xpath, string attribute, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            XmlNode node = doc.SelectSingleNode(xpath);
            if (node == null)
                return;
            if (string.IsNullOrEmpty(attribute))
                node.InnerText = value;
            else
                ((XmlElement)node).SetAttribute(attribute, value);
            doc.Save(xmlFile);
        }
    }
}
