using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace GalmeLix.CallParsers
{
    #region Common DAC

    /// <summary>
    /// Contains common database functions
    /// </summary>
    public class Database
    {
        #region Web Application Methods

        /// <summary>
        /// Converts an empty string to DbNull
        /// </summary>
        /// <param name="obj">a string</param>
        /// <returns>null or the polymorphed obj</returns>
        static private object checkForNull(string obj)
        {
            // Both null and "" become DBNull, so the stored procedure sees a missing value rather
            // than an empty string.
            if (obj == "" || obj == null)
                return DBNull.Value;
            else
                return obj;

        }


        #endregion

        #region Call Functions

        /// <summary>
        /// Returns all of the Call Transactions that are ready to be imported
        /// </summary>
        /// <param name="conn">SqlConnection</param>
        /// <returns>DataTable</returns>
        public static DataTable GetCallTransactions(
            SqlConnection conn
            )
        {
            //Open a dataAdapter with the query
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM CallTransactions WHERE ImportStatus = 0 and Ignore = 0 ", conn);

            //Create a datatable
            DataTable callTransactions = new DataTable();

            //Fill the DataTable to return
            adapter.Fill(callTransactions);

            //Return the DataTable
            return callTransactions;

        }


        /// <summary>
        /// Records the raw call information for importing later
        /// </summary>
        /// <param name="Transaction">The transaction string returned from the provider</param>
        /// <param name="conn">The SQL connection string</param>
        /// <returns>The call Id of the new transaction record</returns>
        public static int RecordTransaction(
            string Transaction,
            SqlConnection conn)
        {
            // This method opens and closes the connection itself, so the caller must pass it in a
            // closed state.
            SqlCommand cmd = new SqlCommand("Insert CallTransactions (TransactionData) Values(@TransData)", conn);

            conn.Open();

            //Add the parameters to the command
            cmd.Parameters.Add(new SqlParameter("@TransData", Transaction));

            //Execute the command
            cmd.ExecuteNonQuery();

            // @@IDENTITY is the last identity value made on this connection, so this must run on
            // the same open connection straight after the insert and before Close.
            cmd = new SqlCommand("SELECT @@IDENTITY", conn);

            // ExecuteScalar returns the identity as a decimal, so it is converted rather than
            // cast.
            int returnValue = Convert.ToInt32(cmd.ExecuteScalar());

            conn.Close();

            //Return the CallID variable
            return returnValue;

        }

        /// <summary>
        /// Marks a transaction to be ignored
        /// </summary>
        /// <param name="CallId">The ID of the call</param>
        /// <param name="IgnoreReason">A reason the call was ignored. this values is NOT nullable.</param>
        /// <param name="conn">The SQL Connection</param>
        public static void IgnoreCall(
            int CallId,
            string IgnoreReason,
            SqlConnection conn
            )
        {

            // The reason is a plain parameter, so a null string here has no DBNull mapping the way
            // the Import parameters do.
            SqlCommand cmd = new SqlCommand("UPDATE CallTransactions SET Ignore = 1, IgnoreReason = @IgnoreReason WHERE CallTransactionID = @CallId", conn);

            conn.Open();

            //Add the parameters to the command
            cmd.Parameters.Add(new SqlParameter("@CallId", CallId));
            cmd.Parameters.Add(new SqlParameter("@IgnoreReason", IgnoreReason));
            cmd.ExecuteNonQuery();

            //Close the connection
            conn.Close();
        }

        /// <summary>
        /// Retrieves the configuration settings for the incoming call dealer
        /// </summary>
        /// <param name="DealerAccount">The provider dealer account number</param>
        /// <param name="Provider">The provider of the call (must be unique)</param>
        /// <param name="conn">The SQL Connection</param>
        /// <returns>A table with the id, dealer account, dealer name, provider, redirect phone number and customer id</returns>
        public static DataTable GetDealerInfo(
            string DealerAccount,
            string Provider,
            string DealerName,
            string RedirectPhone,
            SqlConnection conn)
        {

            // In SQL Server, NULLs sort lowest, so descending order puts a row whose
            // RedirectPhoneNumber equals @RedirectPhone ahead of the generic NULL row, and top 1
            // picks the exact match when one exists.
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT top 1 * FROM CallDealerConfiguration WHERE Enabled = 1 and DealerAccount = @DealerAccount and Provider = @Provider and DealerName = @DealerName and (RedirectPhoneNumber is Null or RedirectPhoneNumber = @RedirectPhone ) order by RedirectPhoneNumber desc", conn);
            adapter.SelectCommand.Parameters.Add(new SqlParameter("@DealerAccount", DealerAccount));
            adapter.SelectCommand.Parameters.Add(new SqlParameter("@Provider", Provider));
            adapter.SelectCommand.Parameters.Add(new SqlParameter("@DealerName", DealerName));
            adapter.SelectCommand.Parameters.Add(new SqlParameter("@RedirectPhone", RedirectPhone));

            // The table is empty when no enabled row matches.
            DataTable dealerInfoTable = new DataTable();

            //Fill the DataTable to return
            adapter.Fill(dealerInfoTable);

            //Return the DealerInfo.                                                                                                 
            return dealerInfoTable;
        }
        
        /// <summary>
        /// Resolves the dealer, location, desk manager and salesperson for a call through the
        /// Leads_GetCallConfiguration procedure, passing the results back as out values.
        /// </summary>
        public static void Leads_GetDealerInfo(
            SqlConnection dbConn,
            string DealerAccount,
            string Provider,
            string DealerName,
            string ServicePhone,
            string RedirectPhone,
            out string DealerID,
            out int LocationID,
            out int DeskmanagerID,
            out int SalespersonID)
        {
            SqlCommand cmd = new SqlCommand("Leads_GetCallConfiguration");
            cmd.Connection = dbConn;
            cmd.CommandType = CommandType.StoredProcedure;

            // The connection is opened here and closed at the end, so the caller passes it in
            // closed.
            dbConn.Open();

            cmd.Parameters.Add(new SqlParameter("@Provider", Provider));
            cmd.Parameters.Add(new SqlParameter("@DealerAccount", DealerAccount));
            cmd.Parameters.Add(new SqlParameter("@DealerName", DealerName));
            cmd.Parameters.Add(new SqlParameter("@ServicePhone", ServicePhone));
            cmd.Parameters.Add(new SqlParameter("@RedirectPhone", RedirectPhone));

            // The size of 5 is the buffer for the returned dealer id, and a longer value coming
            // back from the procedure is cut to that length.
            cmd.Parameters.Add(new SqlParameter("@DealerId", System.Data.SqlDbType.VarChar, 5));
            cmd.Parameters["@DealerId"].Direction = System.Data.ParameterDirection.Output;

            cmd.Parameters.Add(new SqlParameter("@LocationId", System.Data.SqlDbType.Int));
            cmd.Parameters["@LocationId"].Direction = System.Data.ParameterDirection.Output;

            cmd.Parameters.Add(new SqlParameter("@DeskManagerId", System.Data.SqlDbType.Int));
            cmd.Parameters["@DeskManagerId"].Direction = System.Data.ParameterDirection.Output;

            cmd.Parameters.Add(new SqlParameter("@SalespersonId", System.Data.SqlDbType.Int));
            cmd.Parameters["@SalespersonId"].Direction = System.Data.ParameterDirection.Output;


            try
            {
                cmd.ExecuteNonQuery();

                // Each cast expects the procedure to set every output. A DBNull in any of them makes
                // the cast throw, and the connection is closed all the same.
                DealerID = (string)cmd.Parameters["@DealerId"].Value;
                LocationID = (int)cmd.Parameters["@LocationId"].Value;
                DeskmanagerID = (int)cmd.Parameters["@DeskManagerId"].Value;
                SalespersonID = (int)cmd.Parameters["@SalespersonId"].Value;
            }
            finally
            {
                dbConn.Close();
            }
        }


        /// <summary>
        /// Inserts a dealer account should one not exist
        /// </summary>
        /// <param name="DealerAccount">The provider dealer account number</param>
        /// <param name="Provider">The provider of the call (must be unique)</param>
        /// <param name="conn">The SQL Connection</param>
        /// <returns>The number of rows affected</returns>
        public static int ReportNewDealerAccount(
            string DealerAccount,
            string DealerName,
            string Provider,
            SqlConnection conn
            )
        {

            // The insert runs only when no row exists yet for this account and provider pair, so
            // repeated reports of the same dealer add nothing. DealerName is not part of that
            // check.
            SqlCommand cmd =
                new SqlCommand("if (select count(*) from CallDealerConfiguration where DealerAccount = @DealerAccount and Provider = @Provider) = 0" +
                "Begin " +
                "  Insert CallDealerConfiguration (DealerAccount, DealerName, Provider) Values (@DealerAccount, @DealerName, @Provider)" +
                "\t End", conn);



            conn.Open();
            cmd.Parameters.Add(new SqlParameter("@DealerAccount", DealerAccount));
            cmd.Parameters.Add(new SqlParameter("@DealerName", DealerName));
            cmd.Parameters.Add(new SqlParameter("@Provider", Provider));

            // This counts the rows written by the insert inside the IF.
            int rowsAffected = cmd.ExecuteNonQuery();

            conn.Close();

            return rowsAffected;

        }

        /// <summary>
        /// Gets a salesparson specified by the User ID
        /// </summary>
        /// <param name="UserID">The userID belonging to an employee</param>
        /// <param name="conn">The SQL Connection</param>
        /// <returns>The employee ID associated with the UserID</returns>
        public static DataTable GetSalespersonInfo(
            string UserID,
            string DealerID,
            SqlConnection conn)
        {

            //Open a dataAdapter with the query
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM Employees WHERE RemoveDate is null and callsystemid is not null and callsystemid != '' and CallSystemID = @UserID and DealerId = @DealerID", conn);
            // The query also drops employees with a RemoveDate and those with an empty
            // CallSystemID, so a blank UserID never matches.
            adapter.SelectCommand.Parameters.Add(new SqlParameter("@UserID", UserID));
            adapter.SelectCommand.Parameters.Add(new SqlParameter("@DealerID", DealerID));

            //Create a datatable
            DataTable userTable = new DataTable();

            //Fill the DataTable to return
            adapter.Fill(userTable);

            //Return the DealerInfo.                                                                                                 
            return userTable;
        }
        
        /// <summary>
        /// Updates the employees table with the UserID info
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="FirstName"></param>
        /// <param name="LastName"></param>
        /// <param name="DealerID"></param>
        /// <param name="conn">The SQL Connection</param>
        /// <returns>The number of employees updated</returns>
        public static int UpdateSalespersonAccount(
            string UserID,
            string FirstName,
            string LastName,
            string DealerID,
            SqlConnection conn
            )
        {
            // The employee is matched by first and last name within the dealer, so every employee
            // at that dealer with the same name receives this CallSystemID.
            SqlCommand cmd =
                new SqlCommand("Update Employees set CallSystemID = @UserID where DealerID = @DealerID and FirstName = @FirstName and LastName = @LastName", conn);

            conn.Open();
            cmd.Parameters.Add(new SqlParameter("@UserID", UserID));
            cmd.Parameters.Add(new SqlParameter("@FirstName", FirstName));
            cmd.Parameters.Add(new SqlParameter("@LastName", LastName));
            cmd.Parameters.Add(new SqlParameter("@DealerID", DealerID));

            // A value of 0 means no employee matched the name.
            int rowsUpdated = cmd.ExecuteNonQuery();

            conn.Close();

            return rowsUpdated;
        }

        /// <summary>
        /// Records the imported call information into the database.
        /// </summary>
        /// <param name="CallId">The ID of the call record</param>
        /// <param name="ImportStatus">The status of the import 1 = Imported, 0 = Not Imported</param>
        /// <param name="call">A CallLeadInfo object.</param>
        /// <param name="conn">The SQL Connection</param>
        public static void Import(
            int CallId,
            int ImportStatus,
            CallLeadInfo call,
            SqlConnection conn)
        {

            // Writes the parsed call through the Customer_AddNewCall procedure and stores the new
            // customer id back on the call object. ImportStatus is not passed to the procedure.
            SqlCommand cmd = new SqlCommand("Customer_AddNewCall");
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;

            conn.Open();

            //Add the parameters to the stored procedure
            cmd.Parameters.Add(new SqlParameter("@DealerID", checkForNull(call.Customer.dealerId)));
            cmd.Parameters.Add(new SqlParameter("@dealerAccount", checkForNull(call.Customer.DealerAccount)));
            cmd.Parameters.Add(new SqlParameter("@dealerName", checkForNull(call.Customer.dealerName)));
            // The id parameters are ints and are sent as given, with no null mapping.
            cmd.Parameters.Add(new SqlParameter("@salespersonID", call.Customer.salespersonId));
            cmd.Parameters.Add(new SqlParameter("@defaultSalespersonID", call.Customer.defaultSalespersonId));
            cmd.Parameters.Add(new SqlParameter("@UserID", checkForNull(call.Customer.UserID)));
            cmd.Parameters.Add(new SqlParameter("@SalespersonFirstName", checkForNull(call.Customer.SalespersonFirstName)));
            cmd.Parameters.Add(new SqlParameter("@SalespersonLastName", checkForNull(call.Customer.SalespersonLastName)));
            cmd.Parameters.Add(new SqlParameter("@DeskManagerID", call.Customer.deskManagerId));
            cmd.Parameters.Add(new SqlParameter("@defaultDeskManagerID", call.Customer.defaultDeskManagerId));
            cmd.Parameters.Add(new SqlParameter("@LocationID", call.Customer.locationId));
            cmd.Parameters.Add(new SqlParameter("@defaultLocationID", call.Customer.defaultLocationId));
            cmd.Parameters.Add(new SqlParameter("@CallTransactionID", CallId));
            cmd.Parameters.Add(new SqlParameter("@callBeginTime", checkForNull(call.Customer.callBeginTime)));
            cmd.Parameters.Add(new SqlParameter("@callEndTime", checkForNull(call.Customer.callEndTime)));
            cmd.Parameters.Add(new SqlParameter("@callDuration", checkForNull(call.Customer.callDuration)));
            cmd.Parameters.Add(new SqlParameter("@callEvent", checkForNull(call.Customer.callEvent)));
            cmd.Parameters.Add(new SqlParameter("@callServiceLabel", checkForNull(call.Customer.callServiceLabel)));
            cmd.Parameters.Add(new SqlParameter("@callNumber", checkForNull(call.Customer.callNumber)));
            cmd.Parameters.Add(new SqlParameter("@callForwardNumber", checkForNull(call.Customer.callForwardNumber)));
            cmd.Parameters.Add(new SqlParameter("@callURL", checkForNull(call.Customer.callURL)));
            cmd.Parameters.Add(new SqlParameter("@BuyerPhone", checkForNull(call.Customer.buyerPhone)));
            cmd.Parameters.Add(new SqlParameter("@BuyerFirstName", checkForNull(call.Customer.buyerFirstName)));
            // Only "" is mapped to DBNull here; every other value, null included, is passed as it
            // is.
            cmd.Parameters.Add(new SqlParameter("@BuyerMiddleInitial", (call.Customer.buyerMiddleInitial != "") ? (object)call.Customer.buyerMiddleInitial : DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("@BuyerLastName", checkForNull(call.Customer.buyerLastName)));
            cmd.Parameters.Add(new SqlParameter("@BuyerFullName", (call.Customer.buyerFullName != "") ? (object)call.Customer.buyerFullName : DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("@BuyerMailingAddress", checkForNull(call.Customer.buyerMailingAddress)));
            cmd.Parameters.Add(new SqlParameter("@BuyerCity", checkForNull(call.Customer.buyerCity)));
            cmd.Parameters.Add(new SqlParameter("@BuyerState", checkForNull(call.Customer.buyerState)));
            cmd.Parameters.Add(new SqlParameter("@BuyerZip", checkForNull(call.Customer.buyerZip)));
            cmd.Parameters.Add(new SqlParameter("@Comments", checkForNull(call.Customer.Comments)));
            cmd.Parameters.Add(new SqlParameter("@LeadType", checkForNull(call.LeadType)));
            // Every lead that comes through this path is tagged with the same fixed source.
            cmd.Parameters.Add(new SqlParameter("@Source", "Incoming Call"));

            cmd.Parameters.Add(new SqlParameter("@CustomerId", System.Data.SqlDbType.Int));
            cmd.Parameters["@CustomerId"].Direction = System.Data.ParameterDirection.Output;

            try
            {
                //Execute the stored procedure
                cmd.ExecuteNonQuery();


                // The lookup works despite the lowercase name because SqlParameterCollection matches
                // parameter names without regard to case.
                call.Customer.CustomerId = (int)cmd.Parameters["@customerid"].Value;
            }
            finally
            {
                cmd.Connection.Close();
            }
        }

        #endregion
    }

    #endregion
}
