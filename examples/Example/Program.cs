// A short use of the library: splits the names given on the command line, then imports a tracked
// call through the SQL Server stand-in (run stubs/start.sh first) and shows what became of it.
using System;
using System.Data.SqlClient;
using GalmeLix;
using GalmeLix.CallParsers;

public static class Program
{
	public static void Main(string[] args)
	{
		foreach (string name in args)
		{
			ParsedOutName parsed = ParseName.Parse(name);
			Console.WriteLine(parsed == null ? name + ": can't be split"
				: String.Format("{0}: first '{1}', middle '{2}', last '{3}', suffix '{4}'", name, parsed.FirstName, parsed.MiddleInitial, parsed.LastName, parsed.Suffix));
		}

		string lead = "<adf><prospect><customer><contact><name part=\"first\">Jane</name><name part=\"last\">Doe</name>" +
			"<phone type=\"voice\">(555) 123-4567</phone></contact></customer><vendor><id>TR-1</id><vendorname>Oak Autos</vendorname></vendor>" +
			"<provider><name>Trac</name></provider><call><duration>42</duration></call></prospect></adf>";
		SqlConnection conn = new DBConnection(new string[0]).Connection;
		MainCallParser.ParseCall(lead, 0, conn);

		conn.Open();
		SqlCommand last = new SqlCommand("SELECT TOP 1 CallTransactionID, ImportStatus, IgnoreReason FROM CallTransactions ORDER BY CallTransactionID DESC", conn);
		using (SqlDataReader r = last.ExecuteReader())
		{
			r.Read();
			Console.WriteLine("call {0}: imported {1}, ignored as '{2}'", r[0], r[1], r[2]);
		}
		conn.Close();
	}
}
