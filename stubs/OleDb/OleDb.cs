// Stand-in for the Jet OLE DB text driver (Provider=Microsoft.Jet.OLEDB.4.0, HDR=No, FMT=Delimited),
// which is Windows only; Mono's System.Data.OleDb throws NotImplementedException. It is compiled
// into the library only where the build is not on Windows, and the compiler takes these classes
// over System.Data's (warning CS0436). Fill reads "SELECT * FROM name" from the Data Source folder
// as the text driver does with HDR=No: every line a row, quoted fields kept whole.
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.FileIO;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		private string _folder;

		public OleDbConnection(string connectionString)
		{
			_folder = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
		}

		internal string Folder { get { return _folder; } }

		public void Open()
		{
			if (!Directory.Exists(_folder))
				throw new DirectoryNotFoundException(_folder);
		}

		public void Close()
		{
		}
	}

	public class OleDbDataAdapter
	{
		private string _query;
		private OleDbConnection _connection;

		public OleDbDataAdapter(string query, OleDbConnection connection)
		{
			_query = query;
			_connection = connection;
		}

		public int Fill(DataTable table)
		{
			string fileName = Regex.Match(_query, @"FROM\s+(\S+)", RegexOptions.IgnoreCase).Groups[1].Value;
			using (TextFieldParser parser = new TextFieldParser(Path.Combine(_connection.Folder, fileName)))
			{
				parser.SetDelimiters(",");
				parser.HasFieldsEnclosedInQuotes = true;
				int rows = 0;
				while (!parser.EndOfData)
				{
					string[] fields = parser.ReadFields();
					// The driver names its columns F1, F2, ...; a short line leaves the rest DBNull.
					while (table.Columns.Count < fields.Length)
						table.Columns.Add("F" + (table.Columns.Count + 1), typeof(string));
					table.Rows.Add(fields);
					rows++;
				}
				return rows;
			}
		}
	}
}
