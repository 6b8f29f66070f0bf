/*
 * Tests ReadPowerPrintFile, which reads a zip holding an XML manifest and files stored either
 * plain or as ed-style diffs against a base file. Diff entries are rebuilt from their base and
 * checked against a CRC-32. Archive builds such a zip in memory. The tests open it from a file
 * path or a stream, read the manifest, load entries, and call Reconstruct directly with their own
 * bytes.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace GalmeLix.Tests
{
    public class ReadPowerPrintFileTests
    {
        const string Original = "line1\nline2\nline3\nline4\nline5\n";
        const string Rebuilt = "line0\nline1\nnew2\nline4\nline5\n";
        // ed-style: append after 0, change 2-3, delete... (applied last line first, as diff -e writes them)
        const string Diff = "2,3c\r\nnew2\r\n.\r\n0a\r\nline0\r\n.\r\n";

        /// <summary>
        /// CRC-32 over the ASCII bytes, computed by SharpZipLib, to give the value the reader
        /// checks a rebuilt file against.
        /// </summary>
        static long Crc(string text)
        {
            return Crc(Encoding.ASCII.GetBytes(text));
        }

        static long Crc(byte[] bytes)
        {
            Crc32 crc = new Crc32();
            crc.Update(bytes);
            return crc.Value;
        }

        /// <summary>
        /// Each manifest row names an entry. Compressed holds either Uncompressed or the base the
        /// diff applies to, and CRC holds the value expected after rebuilding. The plain base is
        /// given CRC 0.
        /// </summary>
        static byte[] Archive(long crc)
        {
            string manifest = "<xml xmlns:z=\"#RowsetSchema\"><rs:data xmlns:rs=\"urn:schemas-microsoft-com:rowset\">" +
                "<z:row Filename=\"base.txt\" Compressed=\"Uncompressed\" CRC=\"0\"/>" +
                "<z:row Filename=\"page.diff\" Compressed=\"base.txt\" CRC=\"" + crc + "\"/></rs:data></xml>";
            MemoryStream ms = new MemoryStream();
            // Disposing the ZipOutputStream writes the zip's central directory; ToArray still
            // works on the MemoryStream after it is closed.
            using (ZipOutputStream zip = new ZipOutputStream(ms))
            {
                foreach (var entry in new[] { Tuple.Create("manifest.xml", manifest), Tuple.Create("base.txt", Original), Tuple.Create("page.diff", Diff) })
                {
                    zip.PutNextEntry(new ZipEntry(entry.Item1));
                    byte[] data = Encoding.ASCII.GetBytes(entry.Item2);
                    zip.Write(data, 0, data.Length);
                }
            }
            return ms.ToArray();
        }

        [Fact]
        public void ReadsManifestPlainAndRebuiltFiles()
        {
            string file = Path.GetTempFileName();
            // The CRC given is that of Rebuilt, so loading page.diff passes the check.
            File.WriteAllBytes(file, Archive(Crc(Rebuilt)));

            ReadPowerPrintFile archive = new ReadPowerPrintFile(file);

            Assert.Equal(2, archive.FileManifest.GetElementsByTagName("z:row").Count);
            Assert.Equal(Original, Encoding.ASCII.GetString(archive.LoadFile("base.txt")));
            // page.diff comes back rebuilt from base.txt, not as the raw diff text.
            Assert.Equal(Rebuilt, Encoding.ASCII.GetString(archive.LoadFile("page.diff")));
        }

        [Fact]
        public void DeleteCommandsAndCrcCheck()
        {
            ReadPowerPrintFile archive = new ReadPowerPrintFile(new MemoryStream(Archive(Crc(Rebuilt))));
            byte[] original = Encoding.ASCII.GetBytes(Original);
            byte[] deletes = Encoding.ASCII.GetBytes("4,5d\n1d\n");

            Assert.Equal("line2\nline3\n", Encoding.ASCII.GetString(archive.Reconstruct(original, deletes, Crc("line2\nline3\n"))));
            // The same deletes with an expected CRC of 1 fail the check.
            Assert.Throws<InvalidCRCReconstructionException>(() => archive.Reconstruct(original, deletes, 1));

            // bytes above 127, in whatever encoding, come back as they were
            byte[] accented = Encoding.UTF8.GetBytes("Caf\u00e9\nS\u00e3o Paulo\n");
            byte[] rebuilt = Encoding.UTF8.GetBytes("Caf\u00e9\nSe\u00f1or\nS\u00e3o Paulo\n");
            // "1a" appends Señor after Café; multibyte UTF-8 bytes pass through unchanged, and the
            // CRC is taken over the output bytes.
            Assert.Equal(rebuilt, archive.Reconstruct(accented, Encoding.UTF8.GetBytes("1a\r\nSe\u00f1or\r\n.\r\n"), Crc(rebuilt)));
        }

        [Fact]
        public void WrongCrcOrUnknownNameThrows()
        {
            ReadPowerPrintFile archive = new ReadPowerPrintFile(new MemoryStream(Archive(12345)));

            // 12345 isn't the CRC of the rebuilt file, so loading throws instead of returning the
            // bytes.
            Assert.Throws<InvalidCRCReconstructionException>(() => archive.LoadFile("page.diff"));
            // A name the archive doesn't hold gives an ArgumentException.
            Assert.Throws<ArgumentException>(() => archive.LoadFile("missing.txt"));
        }
    }
}
