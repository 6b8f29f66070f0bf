/*
 * Loads dealer hierarchies into DataTables through the database functions GetChildDealers and
 * GetParentDealers, joined to dealers for names. GetParentsAndChildrenOfDealer runs both for one
 * dealer, drops the first child row, renumbers the remaining children to follow the parents, and
 * merges the two into one table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace GalmeLix
{
	/// <summary>
	/// WARNING: If you update this you need to update it to the live server!
	/// </summary>
	public class DealerTree
	{

		private DealerTree()
		{
			//  This class only exposes static methods.
			//  It is therefore not instantiated.
		}


		static public DataTable GetChildDealers()
		{
			// Passes -1 as the top-level dealer id.
			return GetChildDealers(-1);
		}

		static public DataTable GetChildDealers(int TopLevelDealerId)
		{
			DBConnection connection;
			// Outside a web request there is no HttpContext, so the Testing database is used.
			if (HttpContext.Current == null)
			{
				connection = new DBConnection(DBConnectionType.Testing);
			}
			else
			{
				connection = new DBConnection();
			}
			
			DataTable ds = new DataTable("DealerTree");
			SqlDataAdapter ad = new SqlDataAdapter(@"
SELECT dt.position, dt.level, dt.dealerid, d.name, d.dealerid as CharDealerId
  FROM dbo.GetChildDealers(@dealerid) dt INNER JOIN dealers d ON d.truedealerid = dt.dealerid
ORDER BY Position", connection.Connection);
			ad.SelectCommand.Parameters.Add("@DealerId", TopLevelDealerId);
			ad.Fill(ds);
			return ds;
		}

		static public DataTable GetParentDealers(int DealerId)
		{

			DBConnection connection;
			if (HttpContext.Current == null)
			{
				connection = new DBConnection(DBConnectionType.Testing);
			}
			else
			{
				connection = new DBConnection();
			}

			DataTable ds = new DataTable("DealerTree");
			SqlDataAdapter ad = new SqlDataAdapter(@"
SELECT dt.position, dt.level, dt.dealerid, d.name, d.dealerid as CharDealerId
  FROM dbo.GetParentDealers(@dealerid) dt INNER JOIN dealers d ON d.truedealerid = dt.dealerid
ORDER BY Position", connection.Connection);

			ad.SelectCommand.Parameters.Add("@DealerId", DealerId);
			ad.Fill(ds);
			return ds;
		}

		static public DataTable GetParentsAndChildrenOfDealer(int DealerId)
		{
			DataTable childDealers = GetChildDealers(DealerId);
			DataTable parentDealers = GetParentDealers(DealerId);

			// Remove Parent Row
			if (childDealers.Rows.Count > 0)
			{
				// Rows come ordered by position, so this is the lowest-position child;
				// AcceptChanges makes the deletion final so the row is neither indexed below nor
				// merged.
				childDealers.Rows[0].Delete();
				childDealers.AcceptChanges();
			}

			// Add Parent Dealer to Children
			int Level = -1;
			// Finds the deepest parent level; it stays -1 when there are no parent rows.
			for (int i = 0; i < parentDealers.Rows.Count; i++)
			{
				int rowLevel = Convert.ToInt32(parentDealers.Rows[i]["level"]);
				if (rowLevel > Level)
				{
					Level = rowLevel;
				}
			}

			for (int i = 0; i <childDealers.Rows.Count; i++) 
			{
				DataRow row = childDealers.Rows[i];
				int position = Convert.ToInt32(row["position"])-1;
				// Shifts children past the parents: with three parent rows of maximum level 2, a
				// child at position 2, level 2 becomes position 4, level 3.
				row["position"] = position+parentDealers.Rows.Count;
				int rowLevel = Convert.ToInt32(row["level"])-1;
				row["level"] = rowLevel+Level;
			}

			// Merge Data
			DataSet dtPds = new DataSet();
			// Both tables are named DealerTree, so merging puts parent rows then child rows into
			// one table.
			dtPds.Merge(parentDealers);
			dtPds.Merge(childDealers);
			return dtPds.Tables[0];
		}

	}
}
