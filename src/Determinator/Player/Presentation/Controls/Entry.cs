using System.IO;
using Ionic.Zip;
using Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Determinator.Player.Presentation.Controls
{
    /// <summary>
    /// Reads the files packed with a zipped data model, such as its pictures and its PDF.
    /// </summary>
    public class Entry
    {
        private readonly string _DataFile;

        public Entry(string dataFile)
        {
            _DataFile = dataFile;
        }

        /// <summary>
        /// The named entry, read into memory, or null when the data file is no zip or has no such
        /// entry.
        /// </summary>
        public Stream GetFile(string name)
        {
            if (!File.Exists(_DataFile) || !ZipFile.IsZipFile(_DataFile))
            {
                return null;
            }
            using (ZipFile zip = ZipFile.Read(_DataFile))
            {
                ZipEntry entry = zip[name];
                if (entry == null)
                {
                    return null;
                }
                var result = new MemoryStream();
                using (Stream reader = entry.OpenReader(Constants.ZipPassword))
                {
                    reader.CopyTo(result);
                }
                result.Position = 0;
                return result;
            }
        }
    }
}
