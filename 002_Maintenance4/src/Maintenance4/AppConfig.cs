using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Maintenance4
{
    /// <summary>
    /// One text per printer serial number, kept in an XML file under the user's local
    /// application-data folder and saved on each set.
    /// </summary>
    public class AppConfig
    {
        public static AppConfig Instance { get; } = new AppConfig();

        private readonly string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Maintenance4", "AppConfig.xml");
        private readonly XElement root;

        private AppConfig()
        {
            root = File.Exists(path) ? XElement.Load(path) : new XElement("AppConfig");
        }

        /// <summary>
        /// Null for a serial number never set.
        /// </summary>
        public string GetDateProperty(string sn)
        {
            return Printer(sn)?.Value;
        }

        public void SetDateProperty(string sn, string text)
        {
            XElement printer = Printer(sn);
            if (printer == null)
            {
                printer = new XElement("Printer", new XAttribute("SN", sn));
                root.Add(printer);
            }
            printer.Value = text;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            root.Save(path);
        }

        private XElement Printer(string sn)
        {
            return root.Elements("Printer").FirstOrDefault(x => (string)x.Attribute("SN") == sn);
        }
    }
}
