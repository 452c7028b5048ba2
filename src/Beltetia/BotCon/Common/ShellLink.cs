using System;
using System.IO;
using System.Text;

namespace Jalririo.Beltetia.BotCon.Common
{
    /// <summary>
    /// A Windows shortcut. Save writes the shell-link (.lnk) file itself, so no shell object is
    /// needed: the header, the target as local base path, and the description, working folder and
    /// arguments as Unicode strings.
    /// </summary>
    public class ShellLink
    {
        private const int HasLinkInfo = 0x02;
        private const int HasName = 0x04;
        private const int HasWorkingDir = 0x10;
        private const int HasArguments = 0x20;
        private const int IsUnicode = 0x80;
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        public string ShortCutFile { get; set; }
        public string Target { get; set; }
        public string WorkingDirectory { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ShortCutFile));
            using (BinaryWriter writer = new BinaryWriter(File.Create(ShortCutFile)))
            {
                // Header: size, class id, flags, attributes, three file times, file size, icon
                // index, show command (normal window), hot key and reserved fields.
                writer.Write(0x4C);
                writer.Write(LinkClsid.ToByteArray());
                writer.Write(HasLinkInfo | HasName | HasWorkingDir | HasArguments | IsUnicode);
                writer.Write(0);
                writer.Write(new byte[24]);
                writer.Write(0);
                writer.Write(0);
                writer.Write(1);
                writer.Write(new byte[12]);

                // Link info: a fixed-drive volume without label, then the target path. A quoted
                // target is stored without its quotes.
                byte[] basePath = Encoding.Default.GetBytes(Target.Trim('"') + "\0");
                const int headerSize = 0x1C;
                const int volumeSize = 0x11;
                writer.Write(headerSize + volumeSize + basePath.Length + 1);
                writer.Write(headerSize);
                writer.Write(1);
                writer.Write(headerSize);
                writer.Write(headerSize + volumeSize);
                writer.Write(0);
                writer.Write(headerSize + volumeSize + basePath.Length);
                writer.Write(volumeSize);
                writer.Write(3);
                writer.Write(0);
                writer.Write(0x10);
                writer.Write((byte)0);
                writer.Write(basePath);
                writer.Write((byte)0);

                WriteString(writer, Description);
                WriteString(writer, WorkingDirectory);
                WriteString(writer, Arguments);

                // The terminal block ends the (empty) extra data.
                writer.Write(0);
            }
        }

        private static void WriteString(BinaryWriter aWriter, string aText)
        {
            aWriter.Write((ushort)aText.Length);
            aWriter.Write(Encoding.Unicode.GetBytes(aText));
        }
    }
}
