using System.IO;
using System.Xml.Serialization;
using Jalririo.Beltetia.BotCon.Business;

namespace Jalririo.Beltetia.BotCon.Common
{
    /// <summary>
    /// Keeps the user's settings in an XML file. The version is left out: it is the program's
    /// state, not a setting, and is never taken from the file.
    /// </summary>
    public class SettingsManager
    {
        private static XmlSerializer CreateSerializer()
        {
            var overrides = new XmlAttributeOverrides();
            overrides.Add(typeof(AppSettings), "Version", new XmlAttributes { XmlIgnore = true });
            return new XmlSerializer(typeof(AppSettings), overrides);
        }

        public static void Save(string aFileName, AppSettings aSettings)
        {
            using (FileStream stream = File.Create(aFileName))
            {
                CreateSerializer().Serialize(stream, aSettings);
            }
        }

        public static AppSettings Load(string aFileName)
        {
            using (FileStream stream = File.OpenRead(aFileName))
            {
                return (AppSettings)CreateSerializer().Deserialize(stream);
            }
        }
    }
}
