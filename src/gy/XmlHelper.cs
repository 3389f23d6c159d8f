using System.IO;
using System.Xml;

namespace gy
{
    public static class XmlHelper
    {
        /// <summary>
        /// Sets the attribute of the node that the XPath finds in the XML file, and saves it.
        /// </summary>
        public static void Update(string path, string xpath, string attribute, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(path));
            ((XmlElement)doc.SelectSingleNode(xpath)).SetAttribute(attribute, value);
            doc.Save(path);
        }
    }
}
