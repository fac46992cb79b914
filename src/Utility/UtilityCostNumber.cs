/*
 * Reads and writes numbering rules in costnumber.xml in the program folder, each a number element
 * under the root, found by its key attribute. GetNumList fills a caller's Hashtable from every
 * element, GetNumberModel builds a Number from one element, and SaveNumber replaces that element's
 * connector and parts and rewrites the file. Every call loads the file from disk again, so nothing
 * is cached between calls.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Cost.Model;

namespace Cost.Utility
{
    /// <summary>
    /// 编号规则,存放在程序目录的 costnumber.xml
    /// </summary>
    public static class UtilityCostNumber
    {
        private static string FilePath
        {
            get { return Path.Combine(UtilityStore.getApplicationPath(), "costnumber.xml"); }
        }

        private static XElement Find(XDocument doc, string key)
        {
            // Single throws when no element, or more than one, has the key.
            return doc.Root.Elements("number").Single(n => (string)n.Attribute("key") == key);
        }

        /// <summary>
        /// 类型名称 -> {键, 分组}
        /// </summary>
        public static void GetNumList(Hashtable list)
        {
            // A later element with the same name overwrites an earlier one; missing attributes
            // become null in the array.
            foreach (XElement n in XDocument.Load(FilePath).Root.Elements("number"))
                list[(string)n.Attribute("name")] = new string[] { (string)n.Attribute("key"), (string)n.Attribute("group") };
        }

        public static Number GetNumberModel(string key)
        {
            XElement n = Find(XDocument.Load(FilePath), key);
            Number number = new Number();
            // A missing connstr attribute gives "".
            number.connstr = (string)n.Attribute("connstr") ?? "";
            number.regulars = n.Elements("regular").Select(r => new Regular
            {
                type = (string)r.Attribute("type"),
                value = (string)r.Attribute("value"),
                position = (int)r.Attribute("position")
            }).OrderBy(r => r.position).ToList();
            return number;
        }

        public static void SaveNumber(Number number, string key)
        {
            XDocument doc = XDocument.Load(FilePath);
            XElement n = Find(doc, key);
            n.SetAttributeValue("connstr", number.connstr);
            // The old parts are removed first, so saving replaces them instead of appending; the
            // new ones are written in list order.
            n.Elements("regular").Remove();
            foreach (Regular r in number.regulars)
                n.Add(new XElement("regular", new XAttribute("type", r.type), new XAttribute("value", r.value), new XAttribute("position", r.position)));
            doc.Save(FilePath);
        }
    }
}
