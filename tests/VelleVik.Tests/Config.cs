/*
 * Reads or sets an appSettings value in the program folder's VelleVik.exe.config before a run.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace VelleVik.Tests
{
    internal static class Config
    {
        public static string Get(string folder, string key)
        {
            XDocument document = XDocument.Load(Path.Combine(folder, "VelleVik.exe.config"));
            return (string)document.Descendants("add").First(add => (string)add.Attribute("key") == key).Attribute("value");
        }

        public static void Set(string folder, string key, string value)
        {
            string path = Path.Combine(folder, "VelleVik.exe.config");
            XDocument document = XDocument.Load(path);
            document.Descendants("add").First(add => (string)add.Attribute("key") == key).SetAttributeValue("value", value);
            document.Save(path);
        }
    }
}
