using System;
using System.Data.SqlClient;
using System.Data;

namespace GalmeLix
{
    /// <summary>
    /// Provides ways to manage options
    /// </summary>
    public class Options
    {

        #region Private Methods

        /// <summary>
        /// Returns the option for the key submitted from the database
        /// </summary>
        /// <param name="OptionKey">The option to get (enter manually or use OptionKeys enumeration)</param>
        /// <param name="DealerId">The id for the dealer</param>
        /// <param name="Locationid">The id for the location</param>
        /// <param name="EmployeeId">The id for the employee</param>
        /// <returns>Returns the value from the options table for the selected options/dealer/employee</returns>
        private static string GetOption(OptionDefinitions OptionKey, int DealerId, int LocationId, int EmployeeId)
        {
            // A failed read throws to the caller once the connection is closed.
            string optionValue;
            // Each call creates its own DBConnection, so no connection is shared between option
            // reads.
            DBConnection cSql = new DBConnection();
            SqlConnection dbConnection = cSql.Connection;

            try
            {
                SqlCommand GetDealerOption = new SqlCommand("SELECT dbo.Options_GetDealerOption(@dealerid, @OptionKey, @LocationID, @EmployeeId)", dbConnection);

                GetDealerOption.Parameters.Add("@OptionKey", OptionKey);
                GetDealerOption.Parameters.Add("@dealerid", DealerId);
                // A value of -1 is the marker for "not scoped" and is sent as NULL, so the
                // database function falls back to the broader level.
                GetDealerOption.Parameters.Add("@LocationId", LocationId == -1 ? DBNull.Value : (object)LocationId);
                GetDealerOption.Parameters.Add("@EmployeeID", EmployeeId == -1 ? DBNull.Value : (object)EmployeeId);

                dbConnection.Open();

                // The "as" cast yields null when the function returns DBNull or a value that is
                // not a string.
                optionValue = GetDealerOption.ExecuteScalar() as string;

                dbConnection.Close();

                return optionValue;
            }
            finally
            {
                dbConnection.Close();
            }
        }

        #endregion

        #region Boolean Get

        /// <summary>
        /// Returns the dealer option value as a boolean (1 = true, 0 = false)
        /// </summary>
        /// <param name="OptionKey">The option to get</param>
        /// <param name="DealerId">The dealer id</param>
        /// <returns>True or false depending where the option is valued 1</returns>
        public static bool GetDealerOptionAsBool(OptionDefinitions OptionKey, int DealerId)
        {
            // A null or "0" reads as false and "1" as true. Anything else throws.
            string optionString = GetDealerOption(OptionKey, DealerId);

            if (optionString == null || optionString == "0")
                return false;
            else if (optionString == "1")
                return true;
            else
                throw new ArgumentException(String.Format("Option {0} is not a boolean", OptionKey), optionString);
        }

        #endregion

        #region Int Get


        /// <summary>
        /// Gets a dealer option and returns it as an integer
        /// </summary>
        /// <param name="OptionKey">The option key of the dealer option</param>
        /// <param name="DealerId">The dealer id</param>
        /// <returns>An integer depending on the valye of the integer option</returns>
        public static int GetDealerOptionAsInt(OptionDefinitions OptionKey, int DealerId)
        {
            string optionString = GetDealerOption(OptionKey, DealerId);

            try
            {
                // Convert.ToInt32 turns null into 0, while "" or non-numeric text throws and is
                // rethrown as ArgumentException.
                return Convert.ToInt32(optionString);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(String.Format("Option {0} is not an int", OptionKey), optionString);
            }
        }

        #endregion

        #region String Gets

        /// <summary>
        /// Gets a dealer option
        /// </summary>
        /// <param name="OptionKey">The option key to get</param>
        /// <param name="DealerId">The id of the dealer</param>
        /// <returns>The option value</returns>
        public static string GetDealerOption(OptionDefinitions OptionKey, int DealerId)
        {
            // Passing -1 for both location and employee asks for the dealer-level value only.
            return GetOption(OptionKey, DealerId, -1, -1);
        }

        /// <summary>
        /// Gets an employee option
        /// </summary>
        /// <param name="OptionKey">The option key to get</param>
        /// <param name="DealerId">The id of the dealer</param>
        /// <param name="EmployeeId">they id of the employee</param>
        /// <returns>The option value</returns>
        public static string GetEmployeeOption(OptionDefinitions OptionKey, int DealerId, int EmployeeId)
        {
            return GetOption(OptionKey, DealerId, -1, EmployeeId);
        }

        #endregion

        #region Employee Boolean Gets


        /// <summary>
        /// Gets an employee option and returns it as a boolean (1 = true, 0 = false)
        /// </summary>
        /// <param name="OptionKey">The option to get</param>
        /// <param name="DealerId">the id of the dealer</param>
        /// <param name="EmployeeId">the id of the employee</param>
        /// <returns></returns>
        public static bool GetEmployeeOptionAsBool(OptionDefinitions OptionKey, int DealerId, int EmployeeId)
        {
            string optionString = GetEmployeeOption(OptionKey, DealerId, EmployeeId);

            if (optionString == null || optionString == "0")
                return false;
            else if (optionString == "1")
                return true;
            else
                throw new ArgumentException(String.Format("Option {0} is not a boolean", OptionKey), optionString);
        }

        #endregion

        #region Set Options

        /// <summary>
        /// Sets an option
        /// </summary>
        /// <param name="OptionKey">The option key to get</param>
        /// <param name="DealerId">The id of the dealer</param>
        /// <param name="LocationId">The id of the location</param>
        /// <param name="EmployeeId">The id of the employee</param>
        /// <param name="Value">The value to set to the option</param>
        private static void SetOption(OptionDefinitions OptionKey, int DealerId, int LocationId, int EmployeeId, string Value)
        {
            DBConnection cSql = new DBConnection();
            SqlConnection dbConnection = cSql.Connection;

            try
            {
                // The connection is opened before the command is built. Any failure, whether
                // opening or executing, throws to the caller once the connection is closed.
                dbConnection.Open();

                SqlCommand cmd = new SqlCommand("Options_SetDealerOption", dbConnection)
                {
                    CommandType = CommandType.StoredProcedure,
                    Parameters = 
                    {
                        {"@OptionKey",OptionKey},
                        {"@OptionValue",Value},
                        {"@DealerID",DealerId},
                        {"@EmployeeId",EmployeeId == -1 ? DBNull.Value : (object)EmployeeId},
                        {"@LocationId",LocationId == -1 ? DBNull.Value : (object)LocationId}
                    }
                };

                cmd.ExecuteNonQuery();

                dbConnection.Close();
            }
            finally
            {
                dbConnection.Close();
            }
        }

        /// <summary>
        /// Sets the same option for all employees
        /// </summary>
        /// <param name="DealerOptionKey">the option for the EmployeeOption to be set to</param>
        /// <param name="EmployeeOptionKey">The option to be set to all employees</param>
        /// <param name="DealerId">The id of the dealer</param>
        /// <param name="Value">The value to set the employee option to</param>
        private static void SetOptionAllEmployees(OptionDefinitions DealerOptionKey, OptionDefinitions EmployeeOptionKey, int DealerId, string Value)
        {
            DBConnection cSql = new DBConnection();
            SqlConnection dbConnection = cSql.Connection;

            try
            {
                dbConnection.Open();

                // One procedure call applies the employee option to every employee of the dealer,
                // with DealerOptionKey passed alongside it.
                SqlCommand cmd = new SqlCommand("Options_SetEmployeeOption_AllEmployees", dbConnection)
                {
                    CommandType = CommandType.StoredProcedure,
                    Parameters = 
                    {
                        {"@DealerOptionKey",DealerOptionKey},
                        {"@EmployeeOptionKey",EmployeeOptionKey},
                        {"@DealerID",DealerId},
                        {"@OptionValue",Value}
                    }
                };

                // Exceptions from this call reach the caller in the same way as in SetOption.
                cmd.ExecuteNonQuery();

                dbConnection.Close();
            }
            finally
            {
                dbConnection.Close();
            }
        }

        #endregion

        #region Dealer Options Public

        /// <summary>
        /// Sets a dealer option
        /// </summary>
        /// <param name="OptionKey">The option key to set</param>
        /// <param name="DealerId">The dealer id</param>
        /// <param name="Value">The value of the option</param>
        public static void SetDealerOption(OptionDefinitions OptionKey, int DealerId, string Value)
        {
            SetOption(OptionKey, DealerId, -1, -1, Value);
        }


        /// <summary>
        /// Sets a dealer option as a Boolean value
        /// </summary>
        /// <param name="OptionKey">The option key to set</param>
        /// <param name="DealerId">The dealer id</param>
        /// <param name="Value">The value of the option</param>
        public static void SetDealerOption(OptionDefinitions OptionKey, int DealerId, Boolean Value)
        {
            // Booleans are stored as "1" or "0", which is the only form the AsBool readers accept.
            SetDealerOption(OptionKey, DealerId, !Value ? "0" : "1");
        }

        /// <summary>
        /// Sets a dealer option as an integer value
        /// </summary>
        /// <param name="OptionKey">The option key to set</param>
        /// <param name="DealerId">The dealer id</param>
        /// <param name="Value">The value of the option</param>
        public static void SetDealerOption(OptionDefinitions OptionKey, int DealerId, int Value)
        {
            SetDealerOption(OptionKey, DealerId, Value.ToString());
        }

        #endregion

        #region Employee Option Public

        /// <summary>
        /// Sets an employee option
        /// </summary>
        /// <param name="OptionKey">The option key to set</param>
        /// <param name="DealerId">The dealer id</param>
        /// <param name="EmployeeId">The employee id</param>
        /// <param name="Value">The value of the option</param>
        public static void SetEmployeeOption(OptionDefinitions OptionKey, int DealerId, int EmployeeId, string Value)
        {
            SetOption(OptionKey, DealerId, -1, EmployeeId, Value);
        }

        /// <summary>
        /// Sets an Employee Option
        /// </summary>
        /// <param name="OptionKey">the option key to set</param>
        /// <param name="DealerId">The dealer id</param>
        /// <param name="EmployeeId">The employee id</param>
        /// <param name="Value">The value of the option as a boolean</param>
        public static void SetEmployeeOption(OptionDefinitions OptionKey, int DealerId, int EmployeeId, Boolean Value)
        {
            SetEmployeeOption(OptionKey, DealerId, EmployeeId, !Value ? "0" : "1");
        }

        #endregion

        #region Employee Options, All Employee Private

        /// <summary>
        /// Sets an employee option for all employees in a dealer
        /// </summary>
        /// <param name="EmployeeOptionKey">The option key to set for all employees</param>
        /// <param name="DealerId">The id of the dealer</param>
        /// <param name="Value">The value of the option as a string</param>
        public static void SetAllEmployeeOption(OptionDefinitions DealerOptionKey, OptionDefinitions EmployeeOptionKey, int DealerId, string Value)
        {
            SetOptionAllEmployees(DealerOptionKey, EmployeeOptionKey, DealerId, Value);
        }

        /// <summary>
        /// Sets an employee option for all employees in a dealer
        /// </summary>
        /// <param name="EmployeeOptionKey">The option key to set for all employees</param>
        /// <param name="DealerId">The id of the dealer</param>
        /// <param name="Value">The value of the option as a boolean</param>
        public static void SetAllEmployeeOption(OptionDefinitions DealerOptionKey, OptionDefinitions EmployeeOptionKey, int DealerId, Boolean Value)
        {
            SetAllEmployeeOption(DealerOptionKey, EmployeeOptionKey, DealerId, !Value ? "0" : "1");
        }

        #endregion

    }


}
