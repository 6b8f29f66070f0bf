/*
 * Opens a zip archive whose .xml entry is a manifest with one row per stored file. LoadFile finds
 * a file's row and either returns the entry's bytes as stored or rebuilds the file from a base
 * entry plus a line-based edit script, checking the result against a CRC. Both constructors set
 * the archive before loading the manifest, which the other members depend on.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Zip;
using Fesersoft.Hashing;

namespace GalmeLix
{
	/// <summary>
	/// WARNING: If you update this you need to update it to the live server!
	/// </summary>
	public class ReadPowerPrintFile
	{
		private ZipFile diffedZipFile;
		private XmlDocument _fileManifest;

		public XmlDocument FileManifest { get { return _fileManifest; } }

		public ReadPowerPrintFile(string zipFileName)
		{
			FileStream inFile = new FileStream(zipFileName, FileMode.Open, FileAccess.Read);
			// GREAT BIG FILES! This could get big. :o
			byte[] data = new byte[inFile.Length];
			inFile.Read(data, 0, data.Length);
			inFile.Close();

			MemoryStream zipFileStream = new MemoryStream(data);

			diffedZipFile = new ZipFile(zipFileStream);

			loadManifest();
		}

		public ReadPowerPrintFile(Stream zipFileStream)
		{
			diffedZipFile = new ZipFile(zipFileStream);
			loadManifest();
		}

		private void loadManifest()
		{
			// find the manifest
			foreach (ZipEntry entry in diffedZipFile)
			{
				// Every entry ending in .xml is loaded in turn, so the last one wins; with none
				// the manifest stays null.
				if (entry.Name.EndsWith(".xml"))
				{
					byte[] data = GetFileFromZipFile(entry.Name);

					_fileManifest = new XmlDocument();
					_fileManifest.Load(new MemoryStream(data));
				}
			}
		}

		private byte[] GetFileFromZipFile(string fileName)
		{
			ZipEntry entry = diffedZipFile.GetEntry(fileName);

			Stream inStream = diffedZipFile.GetInputStream(entry);
			byte[] data = new byte[2048];

			MemoryStream memStream = new MemoryStream();

			while (true)
			{
				// Copies the entry 2048 bytes at a time until Read returns zero.
				int readBytes = inStream.Read(data, 0, 2048);
				if (readBytes <= 0)
				{
					break;
				}
				memStream.Write(data, 0, readBytes);
			}
			inStream.Close();

			data = memStream.ToArray();

			return data;

		}

		private byte[] GetDiffedFileFromZipFile(string fileName, string uncompressedFileName, string CRC)
		{
			byte[] originalFile = GetFileFromZipFile(uncompressedFileName);

			byte[] diffedFile = GetFileFromZipFile(fileName);

			return Reconstruct(originalFile, diffedFile, Convert.ToInt64(CRC));
		}

		public byte[] LoadFile(string fileName)
		{
			XmlNodeList fileNodes = _fileManifest.GetElementsByTagName("z:row");

			foreach (XmlNode node in fileNodes)
			{
				if (node.Attributes["Filename"].Value == fileName)
				{
					if (node.Attributes["Compressed"].Value == "Uncompressed")
					{
						return GetFileFromZipFile(fileName);
					}
					else
					{
						// Any Compressed value other than Uncompressed is taken as the name of the
						// base entry, and the CRC attribute as the expected checksum of the
						// rebuilt file.
						return GetDiffedFileFromZipFile(fileName, node.Attributes["Compressed"].Value,
						                                node.Attributes["CRC"].Value);
					}
				}
			}

			throw new ArgumentException("File not found", fileName);
		}


		#region Diff Reconstruction

		public byte[] Reconstruct(byte[] originalFile, byte[] diffedFile, long validCRC)
		{
			// Latin-1 maps each byte to one character and back, so bytes above 127 come through as they are.
			Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
			// Splitting on newline alone leaves a trailing \r on each line of CRLF text, which is
			// why the block terminator is matched as a dot plus \r.
			string[] origFile = latin1.GetString(originalFile).Split(new char[] {'\n'});
			string[] diffFile = latin1.GetString(diffedFile).Split(new char[] {'\n'});

			ArrayList origFileArray = new ArrayList(origFile);
			ArrayList diffFileArray = new ArrayList(diffFile);

			int entryCount = 0;
			// A diff ending in a newline leaves one empty last element, so the loop stops there.
			// Each command's line numbers apply to the list as already edited by earlier commands.
			while (diffFileArray.Count > 1)
			{
				Change diff = GetChange(diffFileArray);
				entryCount++;
				if (diff.ChangeType == 'd')
				{
					// Line numbers are 1-based; deleting from the end down keeps the lower indexes
					// valid.
					for (int i = diff.EndLine; i >= diff.StartLine; i--)
					{
						origFileArray.RemoveAt(i - 1);
					}
				}
				else if (diff.ChangeType == 'c')
				{
					// For 3,5c three lines are removed at index 2, then the new lines are inserted
					// from index 2 on.
					int lengthToRemove = diff.EndLine - diff.StartLine + 1;
					for (int i = 0; i < lengthToRemove; i++)
					{
						origFileArray.RemoveAt(diff.StartLine - 1);
					}

					for (int i = 0; i < diff.ChangedLines.Length; i++)
					{
						origFileArray.Insert(diff.StartLine + i - 1, diff.ChangedLines[i]);
					}
				}
				else if (diff.ChangeType == 'a')
				{
					for (int i = 0; i < diff.ChangedLines.Length; i++)
					{
						// Append goes after StartLine: 4a inserts its first line at index 4,
						// following the fourth line.
						origFileArray.Insert(diff.StartLine + i, diff.ChangedLines[i]);
					}
				}

				
			}

	
			string[] finalFile = (string[]) origFileArray.ToArray(typeof(string));

			string final = String.Join("\n", finalFile);

			StringBuilder finalString = new StringBuilder(final);
			// All carriage returns are stripped before the checksum, so the returned bytes have
			// bare newline line endings.
			finalString.Replace("\r", "");

			final = finalString.ToString();

			crc32 crcCheck = new crc32();
			long CRC = crcCheck.CRC(final);
			Trace.WriteLine(String.Format("CRC: {0} -> {1} {2}", validCRC, CRC, CRC == validCRC));
			// A mismatch throws rather than returning a rebuilt file that differs from the
			// expected one.
			if (CRC != validCRC)
			{
				throw new InvalidCRCReconstructionException();
			}

			return latin1.GetBytes(final);
		}

		private Change GetChange(ArrayList diffs)
		{
			Change retVal = new Change();
			// Matches headers such as 12d, 3,5c or 7a; without a second number EndLine equals
			// StartLine.
			Regex reNewChange = new Regex(@"^(\d+),?(\d*)(a|c|d)", RegexOptions.Compiled);

			Match m = reNewChange.Match(diffs[0].ToString());
			retVal.StartLine = Convert.ToInt32(m.Groups[1].Value);
			if (m.Groups[2].Value == "")
			{
				retVal.EndLine = retVal.StartLine;
			}
			else
			{
				retVal.EndLine = Convert.ToInt32(m.Groups[2].Value);
			}
			retVal.ChangeType = (m.Groups[3].Value[0]);
			diffs.RemoveAt(0);
			if (retVal.ChangeType == 'c' || retVal.ChangeType == 'a')
			{
				ArrayList newLines = new ArrayList();
				while (true)
				{
					string line = diffs[0].ToString();
					diffs.RemoveAt(0);
					// The header is already removed; for c and a, lines are consumed up to a lone
					// dot line, which is dropped.
					if (line == ".\r")
						break;
					newLines.Add(line);
				}
				retVal.ChangedLines = (string[]) newLines.ToArray(typeof(string));
			}

			return retVal;
		}

		private class Change
		{
			public char ChangeType;
			public int StartLine;
			public int EndLine;
			/// <summary>
			/// Defaults to empty so a delete command carries no lines.
			/// </summary>
			public string[] ChangedLines = new string[0];
		}

		#endregion


	}
}
