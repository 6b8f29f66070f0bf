// Stand-in for Fesersoft.Hashing's crc32, which no package registry serves. CRC gives the standard
// CRC-32 (the one zip uses) of the text's Latin-1 bytes, the bytes ReadPowerPrintFile rebuilds; the
// computation is SharpZipLib's.
using System.Text;
using ICSharpCode.SharpZipLib.Checksum;

namespace Fesersoft.Hashing
{
	public class crc32
	{
		public long CRC(string text)
		{
			Crc32 crc = new Crc32();
			crc.Update(Encoding.GetEncoding("ISO-8859-1").GetBytes(text));
			return crc.Value;
		}
	}
}
