using System;
using System.Data.SqlClient;
using System.Data;

namespace GalmeLix.CallParsers
{
	public class MainCallParser
	{
		private MainCallParser()
		{

		}

		/// <summary>
		/// Always returns "OK" once it finishes; a transactionID of 0 means the message is not yet
		/// recorded, so it is recorded first and that new ID is used for the later import or
		/// ignore.
		/// </summary>
		public static string ParseCall(string MessageBody, int transactionID, SqlConnection conn)
		{
			CallLeadInfo call = null;

			// Record the message in the import Table;
			
			if(transactionID == 0)
			{
				transactionID = Database.RecordTransaction(MessageBody, conn);
			}

			// This option is to be used for when there are more than one SMS Vendors
			if(MessageBody.ToLower().IndexOf("adf>") != -1)
			{
				GalmeLix.CallParsers.Feeds.ParseADF adfParser = new GalmeLix.CallParsers.Feeds.ParseADF();
				call = adfParser.Parse(MessageBody);

			}
			else
			{
				Database.IgnoreCall(transactionID, "Format Not ADF", conn);
				return "OK";
			}

			// Populate the DealerID
			string dealerId = "";
			int locationId = 0;

			int dmId = 0;   // This id used to be for the Sales Manager;
			int salesperson = 0;
			Database.Leads_GetDealerInfo(conn, call.Customer.DealerAccount, call.Customer.provider, call.Customer.dealerName,
				call.Customer.callNumber, call.Customer.callForwardNumber, out dealerId, out locationId, out dmId, out salesperson);

			// An empty dealerId means no dealer was found, and the parseStatus set in that branch
			// keeps the call from being imported further down.
			if(dealerId != "")
			{
				call.Customer.dealerId = dealerId;
				call.Customer.defaultLocationId = locationId;
				call.Customer.defaultDeskManagerId = dmId;
				call.Customer.defaultSalespersonId = salesperson;
				
			}
			else
			{
				// Dealer Account does not exist;
				// if dealer account doesnot exist then run another stored proce which will insert dealer account
				int n =  Database.ReportNewDealerAccount(call.Customer.DealerAccount, call.Customer.dealerName, call.Customer.provider, conn);
				if(n == 1)
				{
					call.Customer.parseStatus = "New Dealer";
				}
				else
				{
					call.Customer.parseStatus = "Inactive Dealer";
				}
			}

			// Get the Sales Manager; and Salesperson IDs
			if( (call.Customer.UserID == "undefined") && (call.Customer.dealerId != null))
			{
				// Set the customer to the default Salesperson
				call.Customer.salespersonId = call.Customer.defaultSalespersonId;
				call.Customer.Comments += String.Format("<BR/>Salesperson: {0}", call.Customer.UserID);
			}
			else if(call.Customer.UserID != null && call.Customer.dealerId != null)
			{
				DataTable empl_dt = Database.GetSalespersonInfo(call.Customer.UserID, call.Customer.dealerId, conn);
				Console.WriteLine("MParse Salesperson Acct: " + call.Customer.UserID);

				if(empl_dt.Rows.Count >= 1)
				{
					// When several rows come back, the IDs from the last row are the ones kept.
					foreach(DataRow row in empl_dt.Rows)
					{
						Console.WriteLine("Salesperson Found:" + row["Signature"]);
						call.Customer.deskManagerId = Convert.ToInt32(row["AuthorizingManagerID"]);
						call.Customer.salespersonId = Convert.ToInt32(row["EmployeeID"]);
						call.Customer.locationId = Convert.ToInt32(row["LocationID"]);
					}
				}
				else
				{
					// We need to update Names and create new employee accounts
					int rowsUpdated = Database.UpdateSalespersonAccount(call.Customer.UserID, call.Customer.SalespersonFirstName, call.Customer.SalespersonLastName, call.Customer.dealerId, conn);

					// The lookup is repeated so the IDs of the updated account are used, and
					// parseStatus is cleared so the call can still be imported.
					if(rowsUpdated >= 1)
					{
						DataTable empl_dt2 = Database.GetSalespersonInfo(call.Customer.UserID, call.Customer.dealerId, conn);

						foreach(DataRow row in empl_dt2.Rows)
						{
							Console.WriteLine("Updated Salesperson Found:" + row["Signature"]);
							call.Customer.deskManagerId = Convert.ToInt32(row["AuthorizingManagerID"]);							
							call.Customer.salespersonId = Convert.ToInt32(row["EmployeeID"]);							
							call.Customer.locationId = Convert.ToInt32(row["LocationID"]);							
							call.Customer.parseStatus = null;
							
						}
						
					}
					// unknown user accounts fall back on the default salesperson
					else
					{
						call.Customer.salespersonId = call.Customer.defaultSalespersonId;
						call.Customer.Comments += String.Format("<BR/>Unknown User in Zenvoria: {0} {1}",  call.Customer.SalespersonFirstName, call.Customer.SalespersonLastName);
					}
					
				}
			}

			// A missing last name or phone replaces any earlier status, so the call is ignored
			// with this reason.
			if(call.Customer.buyerLastName.Trim() == "" || call.Customer.buyerPhone == null || call.Customer.buyerPhone.Trim() == "")
			{
				call.Customer.parseStatus = "No Customer Info";
			}

			// Only a null parseStatus imports; any status text becomes the reason recorded with
			// the ignored call.
			if(call.Customer.parseStatus == null)
			{
				Database.Import(transactionID, 1, call,conn);
			}
			else
			{
				Database.IgnoreCall(transactionID, call.Customer.parseStatus, conn);
			}

			return "OK";
		}


	}
}
