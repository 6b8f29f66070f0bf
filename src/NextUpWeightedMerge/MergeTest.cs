/*
 * Finds and ranks customers who may be duplicates of a given customer. The id overload loads that
 * customer's row, including the salesperson signature and the status of the highest-numbered
 * opportunity, and hands it to the record overload. That overload fetches candidates from a stored
 * procedure and scores each one field by field in CompareRecords. It then drops the target itself
 * and any zero-score candidate, and sorts the rest. Scores come from the weights set in the
 * constructor.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace GalmeLix.NextUpWeightedMerge
{
	/// <summary>
	/// This class will generate a list of customers that match a given customer.
	/// </summary>
	public class MergeTest
	{
		/// <summary>
		/// Shared by both lookups; this class never opens or closes it, and DataAdapter.Fill opens
		/// a closed connection only for the length of the call.
		/// </summary>
		private SqlConnection conn;
		/// <summary>
		/// CompareRecords copies a value from here for each matched field, so changing a weight
		/// changes how matches rank.
		/// </summary>
		private ComponentWeights defaultWeights;

		public MergeTest(SqlConnection conn)
		{
			this.conn = conn;

			// initialize the algorithm weights
			defaultWeights = new ComponentWeights();
			// City, State and ZipCode are not set here, so they keep whatever ComponentWeights
			// starts with.
			defaultWeights.EmailAddress = 10;
			defaultWeights.LastName = 9;
			defaultWeights.Address = 8;
			defaultWeights.PhoneNumber = 7;
			defaultWeights.FirstName = 6;
			defaultWeights.ApptToday = 5;
		}

		/// <summary>
		/// Returns an empty array when no customer row has this id.
		/// </summary>
		public CustomerInfo[] MatchCustomers(int CustomerId)
		{
			// The left joins keep the customer row even without a salesperson or opportunity; in
			// that case signature and oppstatus come back as DBNull.
			SqlDataAdapter da = new SqlDataAdapter("\r\nSELECT C.dealerId, C.buyerfirstname, C.buyermiddleinitial, C.buyerlastname, C.buyermailingaddress,\r\n       C.buyercity, C.buyerstate, C.buyerzip, C.buyerhomephone, C.buyerworkphone, C.buyermobilephone, C.buyeremailaddress, C.cobuyeremailaddress, E.signature, OS.oppstatus \r\n  FROM customers C left outer join Employees E on E.dealerid = C.dealerid and C.salesperson1id = E.employeeid  \r\n\tLeft outer join Opportunity O on O.opportunityid in (select max(opportunityid) from opportunity where customerid = C.customerid)\r\n    Left outer join OpportunityStatus_lu OS on O.oppstatusid = OS.oppstatusid\r\n WHERE C.customerid = @customerid", conn);
			da.SelectCommand.Parameters.Add(new SqlParameter("@CustomerId", CustomerId));

			DataTable tblCustParent = new DataTable();
			da.Fill(tblCustParent);

			if (tblCustParent.Rows.Count > 0)
			{
				DataRow drCustParent = tblCustParent.Rows[0];

				// Only dealerid is converted to a string here; the other columns are passed as raw
				// objects, DBNull included.
				CustomerInfo ciParent = new CustomerInfo(drCustParent["dealerid"].ToString(), drCustParent["buyerfirstname"], drCustParent["buyermiddleinitial"],
					drCustParent["buyerlastname"], drCustParent["buyermailingaddress"], drCustParent["buyercity"], drCustParent["buyerstate"], drCustParent["buyerzip"],
					drCustParent["buyerhomephone"], drCustParent["buyerworkphone"], drCustParent["buyermobilephone"], drCustParent["buyeremailaddress"],
					drCustParent["cobuyeremailaddress"], drCustParent["signature"], drCustParent["oppstatus"]);

				// The query does not select customerid, so it is copied from the argument; the
				// other overload needs it to skip the customer's own row.
				ciParent.CustomerId = CustomerId;

				return MatchCustomers(ciParent);
			}

			return new CustomerInfo[0];
		}

		public CustomerInfo[] MatchCustomers(CustomerInfo custToMatch)
		{
			ArrayList matchedCustomers = new ArrayList();

			// CommandTimeout is in seconds, so 60 doubles the ADO.NET default of 30.
			SqlDataAdapter daCustMatchesForLastName = new SqlDataAdapter("Dealer_GetPossibleMatchesForNextUpCustomer", conn);
			daCustMatchesForLastName.SelectCommand.Parameters.Add(new SqlParameter("@lastname", custToMatch.LastName));
			daCustMatchesForLastName.SelectCommand.Parameters.Add(new SqlParameter("@firstname", custToMatch.FirstName));
			daCustMatchesForLastName.SelectCommand.Parameters.Add(new SqlParameter("@mailingaddress", custToMatch.Address));
			daCustMatchesForLastName.SelectCommand.Parameters.Add(new SqlParameter("@dealerid", custToMatch.DealerId));
			daCustMatchesForLastName.SelectCommand.Parameters.Add(new SqlParameter("@emailaddress", custToMatch.BuyerEmailAddress));
			daCustMatchesForLastName.SelectCommand.CommandType = CommandType.StoredProcedure;
			daCustMatchesForLastName.SelectCommand.CommandTimeout = 60;
			DataSet dsCustMatchesForLastName = new DataSet();
			daCustMatchesForLastName.Fill(dsCustMatchesForLastName, "customers_lastname");

			if (dsCustMatchesForLastName.Tables["customers_lastname"].Rows.Count > 0)
			{
				CustomerInfo match;
				foreach (DataRow drLastNameMatch in dsCustMatchesForLastName.Tables["customers_lastname"].Rows)
				{
					// Dont add the customer if it is the same as the one to match
					if ((int) drLastNameMatch["customerid"] != custToMatch.CustomerId)
					{
						// The match takes the target's DealerId, not a value read from the
						// candidate row.
						match = CustomerInfo.MakeCustomerInfoFromRow(custToMatch.DealerId, drLastNameMatch);
						match.Weights = CompareRecords(custToMatch, match);

						// Only add the match if there was a match found
						if(match.Weights.GetTotalWeight() > 0)
							matchedCustomers.Add(match);
					}
				}
			}
			
			// The comparator puts the higher total weight first and breaks ties by ascending
			// CustomerId; totals 19 and 10 give 10 - 19 = -9, so 19 sorts first.
			matchedCustomers.Sort(new CustomerInfoComparator());

			return (CustomerInfo[])matchedCustomers.ToArray(typeof(CustomerInfo));
		}

		/// <summary>
		/// custX is the target; only its fields are checked for being empty, and text fields
		/// compare case-insensitively.
		/// </summary>
		private ComponentWeights CompareRecords(CustomerInfo custX, CustomerInfo custY)
		{
			ComponentWeights retWeights = new ComponentWeights();
			// EmailAddress
			if(custX.BuyerEmailAddress.ToLower() == custY.BuyerEmailAddress.ToLower() && custX.BuyerEmailAddress != "") {
				retWeights.EmailAddress = defaultWeights.EmailAddress;
				retWeights.ArySummary[(int)ComponentWeights.SummaryType.EmailAddress] = 1;
			}
			// LastName
			if (custX.LastName.ToLower() == custY.LastName.ToLower() && custX.LastName != "") {
				retWeights.LastName = defaultWeights.LastName;
				retWeights.ArySummary[(int)ComponentWeights.SummaryType.LastName] = 1;
			}

			// FirstName
			if (custX.FirstName.ToLower() == custY.FirstName.ToLower() && custX.FirstName != "") {
				// The first-name weight counts on its own, but its summary flag is set only when
				// the last name also matches.
				if (custX.LastName.ToLower() == custY.LastName.ToLower() && custX.LastName != "") {
					retWeights.ArySummary[(int)ComponentWeights.SummaryType.FirstName] = 1;
				}
				retWeights.FirstName = defaultWeights.FirstName;
			}
			
			// Address
			if(custX.Address.ToLower() == custY.Address.ToLower() && custX.Address != "") {
				retWeights.Address = defaultWeights.Address;
				retWeights.ArySummary[(int)ComponentWeights.SummaryType.Address] = 1;
			}
			else {
				// Splits on single spaces and compares tokens by position, so a differently spaced
				// address gets a different token count and never reaches the one-typo test.
				string[] xArray = custX.Address.ToLower().Split(' ');
				string[] yArray = custY.Address.ToLower().Split(' ');
				// Checks for 1 possible benificial typo in address.
				if(xArray.Length == yArray.Length) {
					int matchCounter = 0;
					for(int i = 0;i<xArray.Length;i++) {
						if(xArray[i] == yArray[i]) {
							matchCounter++;
						}
					}
					// "12 main st" against "12 main rd" matches on 2 of 3 tokens, so it counts;
					// one-token addresses that differ have 0 matches and fail the matchCounter > 0
					// test.
					if(matchCounter >= (xArray.Length - 1) && matchCounter > 0 && custX.Address != "") {
						retWeights.Address = defaultWeights.Address;
						retWeights.ArySummary[(int)ComponentWeights.SummaryType.Address] = 1;
					}
				}
			}

			// City
			if(custX.City.ToLower() == custY.City.ToLower()) {
				retWeights.City = defaultWeights.City;
			}
			// State
			if(custX.State.ToLower() == custY.State.ToLower()) {
				retWeights.State = defaultWeights.State;
			}
			
			// Zip Code
			if(custX.ZipCode == custY.ZipCode) {
				retWeights.ZipCode = defaultWeights.ZipCode;
			}
			else if(custX.ZipCode.Length >= 5 && custY.ZipCode.Length >= 5 && custX.ZipCode.Substring(0,5) == custY.ZipCode.Substring(0,5)) {
				retWeights.ZipCode = defaultWeights.ZipCode;
			}
			
			// PhoneNumber
			if(custX.HomePhoneNumber == custY.HomePhoneNumber && custX.HomePhoneNumber.ToString() != "") {
				retWeights.PhoneNumber = defaultWeights.PhoneNumber;
				retWeights.ArySummary[(int)ComponentWeights.SummaryType.Phone] = 1;
			}
			// The phone weight is cleared when either side has no home phone; the summary flag is
			// left as it was.
			if (custX.HomePhoneNumber == "" || custY.HomePhoneNumber == "")
			{
				retWeights.PhoneNumber = 0;
			}
			return retWeights;
		}
	}
}
