/*
 * Finds likely duplicate customer records for a dealer by scoring candidates field by field. A
 * customer is loaded by id or passed in, and a query runs for each of its VINs. Only when no VIN
 * candidate reaches 80 does a stored procedure keyed on name, address and e-mail supply more
 * candidates. CompareRecords gives each matching field its default weight, and
 * CustomerInfoComparator puts the highest totals first. The caller supplies the SqlConnection, and
 * every query shares it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace GalmeLix.WeightedMerge
{
	public class MergeTest
	{
		private SqlConnection conn;
		private ComponentWeights defaultWeights;

		/// <summary>
		/// The default weights add up to 100, the scale of the 80 cutoff in MatchCustomers.
		/// </summary>
		public MergeTest(SqlConnection conn)
		{
			this.conn = conn;
			
			defaultWeights = new ComponentWeights();
			defaultWeights.Vin = 20;
			defaultWeights.FirstName = 20;
			defaultWeights.LastName = 35;
			// With this weight a matching middle initial adds nothing, so the zeroing at the end
			// of CompareRecords only matters if this value changes.
			defaultWeights.MiddieInitial = 0;
			defaultWeights.Address = 10;
			defaultWeights.City = 2;
			defaultWeights.State = 2;
			defaultWeights.ZipCode = 1;
			defaultWeights.PhoneNumber = 10;
		}

		/// <summary>
		/// Returns an empty array when no customer has this id. Otherwise the row becomes a
		/// CustomerInfo that carries the id, so the matcher can leave the customer itself out.
		/// </summary>
		public CustomerInfo[] MatchCustomers( int CustomerId )
		{
			// Load the customer record and match it against other customers of the same dealer
			SqlDataAdapter adap = new SqlDataAdapter("\r\nSELECT dealerId, buyerfirstname, buyermiddleinitial, buyerlastname, buyermailingaddress,\r\n       buyercity, buyerstate, buyerzip, buyerhomephone\r\n  FROM customers\r\n WHERE customerid = @customerid", conn);
			adap.SelectCommand.Parameters.Add(new SqlParameter("@CustomerId", CustomerId));

			DataTable dt = new DataTable();
			// Fill opens the shared connection if it is closed and puts it back afterward, so the
			// caller need not open it.
			adap.Fill(dt);

			if(dt.Rows.Count > 0)
			{
				DataRow dr = dt.Rows[0];
				CustomerInfo myCust = 
					new CustomerInfo(dr["dealerid"].ToString(), dr["buyerfirstname"], 
						dr["buyermiddleinitial"], dr["buyerlastname"], dr["buyermailingaddress"], dr["buyercity"],
						dr["buyerstate"], dr["buyerzip"], dr["buyerhomephone"]);
				myCust.CustomerId = CustomerId;
				return MatchCustomers(myCust);
			}

			return new CustomerInfo[0];
		}

		/// <summary>
		/// Each result holds the ComponentWeights from CompareRecords, and the list is sorted by
		/// CustomerInfoComparator before it is returned as an array.
		/// </summary>
		public CustomerInfo[] MatchCustomers( CustomerInfo custToMatch )
		{
			ArrayList matchedCustomers = new ArrayList();
			//--- sortedlist is a list which is sorted by key collection 
			// we use int score of the customer as the key, and customer id as value.
			// so that the match which has the highest score will be the first matched.
			SortedList scoreSortedList = new SortedList(); 
			// One DataSet gathers both result tables: customers_vin from the per-VIN query and
			// customers_lastname from the fallback.
			DataSet ds = new DataSet();
			// Holds the best VIN-based score. It stays 0 when no VIN rows come back, which sends
			// the search to the fallback below.
			int maxScore = 0 ; 

			foreach( string theVin in custToMatch.Vins )
			{
				SqlDataAdapter adap = new SqlDataAdapter("\r\nSELECT buyerfirstname, buyermiddleinitial, buyerlastname, buyermailingaddress, buyeremailaddress, buyercity, buyerstate, buyerzip, buyerhomephone, c.customerid,Salesperson1id, description,\r\nbuyerworkphone,buyermobilephone,deskmanagerid,c.locationid,cobuyerfirstname, cobuyermiddleinitial, cobuyerlastname, opptypeid, sourceid,\r\ndv.stocknumber as dvstock, dv.year as dvyear, dv.typeid as dvtypeid, dv.makeid as dvmakeid, dv.modelid as dvmodelid,t.vin as tvin,t.year as tyear,t.makeid as tmakeid,t.modelid as tmodelid,\r\ncobuyerbirthdate, cobuyerlicense, cobuyersex, buyertitleid, cobuyertitleid, '' as matchtype, null as HasLicenseImage, '' as buyerlicense, sex, buyerbirthdate\r\n from customers c with(nolock)\r\nleft outer join opportunity o with(nolock)\r\n\t\ton o.opportunityid = [dbo].[Customer_GetMaxOpenOpportunity] (c.customerid)\r\n\tleft outer join desiredvehicles dv with(nolock)\r\n\t\ton dv.customerid = c.customerid\r\n\tleft outer join trades t with(nolock)\r\n\t\ton t.customerid = c.customerid\r\n\t\tand t.tradenum = 1\r\n WHERE c.dealerid = @dealerid \r\n   AND c.customerid = -1 /*(customerid IN (SELECT customerid FROM purchases WHERE vin = @vin)\r\n     OR customerid IN (select customerid FROM servicevehicles sv, Newvehicles v\r\n      WHERE sv.vehicleid = v.vehicleid AND v.vin = @vin) ) */\r\nORDER BY c.customerid\r\n", conn);
				adap.SelectCommand.Parameters.Add(new SqlParameter("@vin", theVin));
				adap.SelectCommand.Parameters.Add(new SqlParameter("@dealerid", custToMatch.DealerId));

				adap.Fill(ds, "customers_vin");
				
				if( ds.Tables[0].Rows.Count > 0)
				{
					foreach(DataRow row in ds.Tables[0].Rows)
					{
						// Leaves out the customer being matched so it never shows up in its own
						// results. The cast assumes customerid holds a non-null int.
						if( (int)row["customerid"] != custToMatch.CustomerId )
						{
							CustomerInfo theCust = CustomerInfo.MakeCustomerInfoFromRow(custToMatch.DealerId, row);
							// Records the shared VIN on the candidate so CompareRecords finds it
							// and gives the VIN weight.
							theCust.AddVin(theVin);

							theCust.Weights = this.CompareRecords(custToMatch, theCust);

							int score = theCust.Weights.GetTotalWeight();

							// The list is keyed by score, so of two candidates with equal scores
							// only the later customer id is kept.
							scoreSortedList[score] = (int)row["customerid"]; 

							if( score > maxScore)
							{
								maxScore = score;
							}

							matchedCustomers.Add(theCust);
						}
					}
				}
			}

			// Example: a VIN candidate scoring 20+35+10+10 = 75 is under 80, so name-based
			// candidates are added too. A score of 80 or more skips this query.
			if( maxScore < 80)
			{
				SqlDataAdapter lastNameAdapter = new SqlDataAdapter("Dealer_GetPossibleMatchesForCustomer_Upgrade", conn);
				lastNameAdapter.SelectCommand.Parameters.Add(new SqlParameter("@lastname", custToMatch.LastName));
				lastNameAdapter.SelectCommand.Parameters.Add(new SqlParameter("@firstname", custToMatch.FirstName));
				lastNameAdapter.SelectCommand.Parameters.Add(new SqlParameter("@mailingaddress", custToMatch.Address));
				lastNameAdapter.SelectCommand.Parameters.Add(new SqlParameter("@dealerid", custToMatch.DealerId));
				lastNameAdapter.SelectCommand.Parameters.Add(new SqlParameter("@emailaddress", custToMatch.EmailAddress));
				lastNameAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
				// The procedure gets up to 60 seconds instead of the default 30.
				lastNameAdapter.SelectCommand.CommandTimeout = 60;
				lastNameAdapter.Fill(ds, "customers_lastname");
				if(ds.Tables["customers_lastname"].Rows.Count > 0)
				{
					foreach(DataRow row in ds.Tables["customers_lastname"].Rows)
					{
						if( (int)row["customerid"] != custToMatch.CustomerId )
						{
							// Unlike the VIN path, no VIN is added here and maxScore is not
							// updated.
							CustomerInfo theCust = CustomerInfo.MakeCustomerInfoFromRow(custToMatch.DealerId, row);
							theCust.Weights = this.CompareRecords(custToMatch, theCust);
							matchedCustomers.Add(theCust);
						}
					}
				}
			}
			matchedCustomers.Sort(new CustomerInfoComparator());

			return (CustomerInfo[])matchedCustomers.ToArray(typeof(CustomerInfo));
		}



		/// <summary>
		/// Builds a new ComponentWeights in which each field holds either 0 or that field's default
		/// weight, chosen by comparing the two customers. Every text comparison except VIN, zip and
		/// phone ignores case.
		/// </summary>
		private ComponentWeights CompareRecords( CustomerInfo custX, CustomerInfo custY)
		{
			ComponentWeights rtn = new ComponentWeights();

			// compare the vins collection
			foreach(string vin1 in custX.Vins)
			{
				foreach(string vin2 in custY.Vins)
				{
					if( vin1 == vin2)
					{
						// Any shared VIN gives this weight once, and further shared VINs do not
						// add to it.
						rtn.Vin = defaultWeights.Vin;
					}
				}
			}
			
			// compare the FirstName 
			if( custX.FirstName.ToLower() == custY.FirstName.ToLower() )
			{
				rtn.FirstName = defaultWeights.FirstName;
			}

			//compare the middleInitial
			if(custX.MiddielInitial.ToLower() == custY.MiddielInitial.ToLower() )
			{
				rtn.MiddieInitial = defaultWeights.MiddieInitial;
			}
			
			//compare the lastname
			if(custX.LastName.ToLower() == custY.LastName.ToLower() )
			{
				rtn.LastName = defaultWeights.LastName;
			}
			
			// compare the Address
			if(custX.Address.ToLower() == custY.Address.ToLower() )
			{
				rtn.Address = defaultWeights.Address;
			}
			else 
			{
				// For a near match, both addresses are split on single spaces and their words are
				// compared position by position.
				string[] theAddrX = custX.Address.ToLower().Split(' ');
				string[] theAddrY = custY.Address.ToLower().Split(' ');

				// doing a little work here 
				// if they are the same number of pieces in the address
				// let's see how similar the parts are :)
				if( theAddrX.Length == theAddrY.Length )
				{
					int sameCount = 0;
					for(int i = 0 ; i < theAddrX.Length ; i++)
					{
						if( theAddrX[i] == theAddrY[i])
						{
							sameCount++;
						}
					}

					// Example: "12 oak st" against "12 oak street" has 3 words with 2 equal, and 2
					// >= 3-1 gives the full weight. Two differing one-word addresses score 0,
					// because sameCount must be above 0.
					if(sameCount >= (theAddrX.Length -1) && sameCount > 0)
					{
						// give the sameWeight, if it has all but one the same
						rtn.Address = defaultWeights.Address;
					}
				}
				
			}
			
			// compare the City
			if(custX.City.ToLower() == custY.City.ToLower() )
			{
				rtn.City = defaultWeights.City;
			}
			
			// compare the State
			if(custX.State.ToLower() == custY.State.ToLower() )
			{
				rtn.State = defaultWeights.State;
			}
			
			// compare the ZipCode
			if(custX.ZipCode == custY.ZipCode )
			{
				rtn.ZipCode = defaultWeights.ZipCode;
			}
			else if(custX.ZipCode.Length >= 5 && custY.ZipCode.Length >= 5)
			{
				// Compares only the first five characters, so 12345-6789 and 12345 match on 12345.
				if(custX.ZipCode.Substring(0,5) == custY.ZipCode.Substring(0,5))
				{
					rtn.ZipCode = defaultWeights.ZipCode;
				}
			}
			
			// compare the phoneNumber
			if(custX.PhoneNumber == custY.PhoneNumber )
			{
				rtn.PhoneNumber = defaultWeights.PhoneNumber;
			}
			
			// Runs after the equality test, so two blank phone numbers count as no match instead
			// of scoring 10.
			if ( custX.PhoneNumber == "" || custY.PhoneNumber =="")
			{
				rtn.PhoneNumber =0; 
			}

			// below code makes sure, that middle name matches when firstname or last name matches
			// if both first name and last name don't match, then we make middleinitial 0
			if(rtn.FirstName == 0 && rtn.LastName == 0)
			{
				// The middle initial keeps its weight only when the first or last name also
				// matched.
				rtn.MiddieInitial = 0;
			}

			return rtn;
		}


	}

	/// <summary>
	/// Sorts by total weight from high to low, and for equal totals by CustomerId from low to high,
	/// so equal scores come out in a fixed order.
	/// </summary>
	class CustomerInfoComparator : IComparer
	{

		/// <summary>
		/// Standard comparator for sorting to get the highest weighted records first;
		/// </summary>
		public int Compare(object o1, object o2)
		{
			CustomerInfo st1 = (CustomerInfo)o1;
			CustomerInfo st2 = (CustomerInfo)o2;
			
			if( st2.Weights.GetTotalWeight() == st1.Weights.GetTotalWeight())
			{
				return st1.CustomerId.CompareTo(st2.CustomerId);
			}
			// Example: totals of 90 and 75 give 75 - 90 = -15, which puts the 90 record first.
			return st2.Weights.GetTotalWeight() - st1.Weights.GetTotalWeight();
		}

	}

}
