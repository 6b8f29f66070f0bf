/*
 * Builds a customer record used for weighted matching, starting from a database row.
 * MakeCustomerInfoFromRow passes the core buyer columns to the constructor, which turns DBNull
 * into "" and trims everything else. It then copies each optional column only when that column is
 * not DBNull, so unset values keep their "" or -1 defaults. When the row carries a customer id,
 * four static helpers load license and face images, and each one opens and closes its own
 * connection. GetVinsFromDatabase separately appends VINs from the service-vehicle, new-vehicle
 * and purchase tables using CustomerId, so that id must be set before it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using GalmeLix;

namespace GalmeLix.WeightedMerge
{
    public class CustomerInfo
    {
        /// <summary>
        /// Nothing in this class assigns this field, so it stays 0 until the TrueDealerId setter
        /// runs, unlike CustomerId, which starts at -1.
        /// </summary>
        int _trueDealerId;
        string _dealerId;
        /// <summary>
        /// Starts as an empty array and is never null, so AddVin can read Length on the first call.
        /// </summary>
        string[] _vins = new string[] { };
        string _firstName;
        string _middleInitial;
        string _lastName;
        string _address;
        string _city;
        string _state;
        string _zipCode;
        string _phoneNumber;
        ComponentWeights _weights;
        /// <summary>
        /// The four image arrays stay null unless MakeCustomerInfoFromRow finds a customer id and
        /// the image queries return rows.
        /// </summary>
        byte[] _coimage;
        byte[] _buyerfaceimage;
        byte[] _cofaceimage;
        byte[] _buyerimage;

        /// <summary>
        /// Stays -1 until set. GetVinsFromDatabase sends this value as its query parameter, so a
        /// record without a real id queries for customer -1.
        /// </summary>
        int _customerId = -1;

        /// <summary>
        /// Every column named here must exist in the row's table, because the DataRow indexer
        /// throws for an unknown column name even when the value is optional. A column that exists
        /// but holds NULL is simply skipped.
        /// </summary>
        public static CustomerInfo MakeCustomerInfoFromRow(string DealerId, System.Data.DataRow dr)
        {
            // Raw cell objects are passed so that the constructor handles DBNull and trimming; for
            // example, " Smith " becomes "Smith" and a NULL city becomes "".
            CustomerInfo c = new CustomerInfo(DealerId, dr["buyerfirstname"], dr["buyermiddleinitial"], dr["buyerlastname"],
                dr["buyermailingaddress"], dr["buyercity"], dr["buyerstate"], dr["buyerzip"], dr["buyerhomephone"]);

            #region New optional columns
            // Images are fetched only when a customer id exists. The four calls below run four
            // separate queries, each on a fresh connection, so this branch costs four database
            // round trips per row.
            if (!(dr["customerid"] is System.DBNull))
            {
                c.CustomerId = System.Convert.ToInt32(dr["customerid"]);
                // Buyer and co-buyer license images come from the same query. The buyer image is
                // the first row and the co-buyer image is the second, in the order they were stored.
                c.BuyerImage = GetBuyerLicenseImage(System.Convert.ToInt32(dr["customerid"]));
                c.CoImage = GetCoBuyerLicenseImage(System.Convert.ToInt32(dr["customerid"]));
                // Face images come from a different table and are split by a CoBuyer flag, not by
                // row position as the license images are.
                c.BuyerFaceImage = GetFaceImage(System.Convert.ToInt32(dr["customerid"]), false);
                c.CoFaceImage = GetFaceImage(System.Convert.ToInt32(dr["customerid"]), true);
            }
            // The first salesperson column is what fills EmployeeId; no other salesperson column
            // is read.
            if (!(dr["Salesperson1id"] is System.DBNull))
            {
                c.EmployeeId = System.Convert.ToInt32(dr["Salesperson1id"]);
            }
            // This runs after the constructor, so a last name that was NULL or only spaces is
            // already "". Only then is it replaced by the description column, which is not
            // trimmed. A NULL description gives "" through Convert.ToString.
            if (c._lastName == null || c._lastName == "")
            {
                c._lastName = System.Convert.ToString(dr["description"]);
            }
            // From here on, each optional column overwrites its default only when it is not
            // DBNull. A NULL phone therefore leaves WorkPhone as "" and a NULL id leaves its
            // property at -1.
            if (!(dr["buyerworkphone"] is System.DBNull))
            {
                c.WorkPhone = System.Convert.ToString(dr["buyerworkphone"]);
            }
            if (!(dr["buyermobilephone"] is System.DBNull))
            {
                c.CellPhone = System.Convert.ToString(dr["buyermobilephone"]);
            }
            if (!(dr["buyeremailaddress"] is System.DBNull))
            {
                c.EmailAddress = System.Convert.ToString(dr["buyeremailaddress"]);
            }
            if (!(dr["deskmanagerid"] is System.DBNull))
            {
                c.DeskManager = System.Convert.ToInt32(dr["deskmanagerid"]);
            }
            if (!(dr["locationid"] is System.DBNull))
            {
                c.Location = System.Convert.ToInt32(dr["locationid"]);
            }
            if (!(dr["cobuyerfirstname"] is System.DBNull))
            {
                c.CoFirstName = System.Convert.ToString(dr["cobuyerfirstname"]);
            }
            if (!(dr["cobuyermiddleinitial"] is System.DBNull))
            {
                c.CoMiddleInitial = System.Convert.ToString(dr["cobuyermiddleinitial"]);
            }
            if (!(dr["cobuyerlastname"] is System.DBNull))
            {
                c.CoLastName = System.Convert.ToString(dr["cobuyerlastname"]);
            }
            if (!(dr["opptypeid"] is System.DBNull))
            {
                c.OppType = System.Convert.ToInt32(dr["opptypeid"]);
            }
            if (!(dr["sourceid"] is System.DBNull))
            {
                c.AdSource = System.Convert.ToInt32(dr["sourceid"]);
            }
            if (!(dr["dvstock"] is System.DBNull))
            {
                c.DesiredStockNumber = System.Convert.ToString(dr["dvstock"]);
            }
            if (!(dr["dvyear"] is System.DBNull))
            {
                c.DesiredYear = System.Convert.ToString(dr["dvyear"]);
            }
            if (!(dr["dvtypeid"] is System.DBNull))
            {
                // DesiredType is a string property, so this id column is stored as text, while the
                // make and model ids below are converted to int.
                c.DesiredType = System.Convert.ToString(dr["dvtypeid"]);
            }
            if (!(dr["dvmakeid"] is System.DBNull))
            {
                c.DesiredMake = System.Convert.ToInt32(dr["dvmakeid"]);
            }
            if (!(dr["dvmodelid"] is System.DBNull))
            {
                c.DesiredModel = System.Convert.ToInt32(dr["dvmodelid"]);
            }
            if (!(dr["tvin"] is System.DBNull))
            {
                c.TradeVIN = System.Convert.ToString(dr["tvin"]);
            }
            if (!(dr["tyear"] is System.DBNull))
            {
                c.TradeYear = System.Convert.ToString(dr["tyear"]);
            }
            if (!(dr["tmakeid"] is System.DBNull))
            {
                c.TradeMake = System.Convert.ToInt32(dr["tmakeid"]);
            }
            if (!(dr["tmodelid"] is System.DBNull))
            {
                c.TradeModel = System.Convert.ToInt32(dr["tmodelid"]);
            }
            // Birth dates are kept as text through Convert.ToString. If the column holds a
            // DateTime, the text follows the current culture's date format.
            if (!(dr["buyerbirthdate"] is System.DBNull))
            {
                c.BirthDate = System.Convert.ToString(dr["buyerbirthdate"]);
            }
            if (!(dr["sex"] is System.DBNull))
            {
                c.Gender = System.Convert.ToString(dr["sex"]);
            }
            if (!(dr["cobuyerbirthdate"] is System.DBNull))
            {
                c.CoBirthDate = System.Convert.ToString(dr["cobuyerbirthdate"]);
            }
            if (!(dr["cobuyerlicense"] is System.DBNull))
            {
                c.CoLicense = System.Convert.ToString(dr["cobuyerlicense"]);
            }
            if (!(dr["cobuyersex"] is System.DBNull))
            {
                c.CoGender = System.Convert.ToString(dr["cobuyersex"]);
            }
            if (!(dr["buyertitleid"] is System.DBNull))
            {
                c.BuyerTitle = System.Convert.ToInt32(dr["buyertitleid"]);
            }
            if (!(dr["cobuyertitleid"] is System.DBNull))
            {
                c.CoTitle = System.Convert.ToInt32(dr["cobuyertitleid"]); 
            }
            if (!(dr["matchtype"] is System.DBNull))
            {
                c.MatchType = System.Convert.ToString(dr["matchtype"]);
            }
            // This branch has no braces, so only the single assignment depends on the DBNull
            // check.
            if (!(dr["buyerlicense"] is System.DBNull))
                c.BuyerLicense = System.Convert.ToString(dr["buyerlicense"]);
            #endregion
            // Columns that hold NULL leave their properties at the defaults declared in the
            // optional-fields region.
            return c;
        }

        /// <summary>
        /// Leaves every field at its declared initial value. The core name and address strings stay
        /// null here, whereas the other constructor always sets them to "" or trimmed text.
        /// </summary>
        public CustomerInfo()
        {
        }

        /// <summary>
        /// A DBNull argument becomes "", and any other value is converted with ToString and
        /// trimmed. A plain C# null is not DBNull, so it reaches ToString and throws. DealerId is
        /// stored as given, without trimming.
        /// </summary>
        public CustomerInfo(string DealerId, object FirstName, object MiddleInitial, object LastName, object Address,
            object City, object State, object ZipCode, object PhoneNumber)
        {
            _dealerId = DealerId;
            _firstName = FirstName is DBNull ? "" : FirstName.ToString().Trim();
            _middleInitial = MiddleInitial is DBNull ? "" : MiddleInitial.ToString().Trim();
            _lastName = LastName is DBNull ? "" : LastName.ToString().Trim();
            _address = Address is DBNull ? "" : Address.ToString().Trim();
            _city = City is DBNull ? "" : City.ToString().Trim();
            _state = State is DBNull ? "" : State.ToString().Trim();
            _zipCode = ZipCode is DBNull ? "" : ZipCode.ToString().Trim();
            _phoneNumber = PhoneNumber is DBNull ? "" : PhoneNumber.ToString().Trim();
        }

        /// <summary>
        /// Appends to the VINs already held rather than replacing them, so calling this twice adds
        /// every VIN again.
        /// </summary>
        public void GetVinsFromDatabase(SqlConnection conn)
        {
            // UNION removes duplicates across both selects, so a VIN that appears for the customer
            // in both the vehicle tables and the purchases table comes back once.
            string sql = @"
select distinct VIN
FROM servicevehicles sv, newvehicles nv
where sv.vehicleid = nv.vehicleid
and customerid = @customerid
UNION
SELECT DISTINCT VIN FROM purchases WHERE customerid = @customerid
";
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterward; a connection that was already open is left open.
            SqlDataAdapter da = new SqlDataAdapter(sql, conn);
            // The parameter takes its value from _customerId at this moment, so CustomerId has to
            // be set before this method runs.
            da.SelectCommand.Parameters.Add(new SqlParameter("@customerid", this._customerId));

            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow r in dt.Rows)
            {
                // A NULL VIN cell turns into "" through DBNull's ToString and is still appended.
                AddVin(r["VIN"].ToString());
            }
        }

        public int CustomerId
        {
            get
            {
                return _customerId;
            }
            set
            {
                _customerId = value;
            }
        }

        /// <summary>
        /// Set only through this property; MakeCustomerInfoFromRow does not fill it.
        /// </summary>
        public int TrueDealerId
        {
            get
            {
                return _trueDealerId;
            }
            set
            {
                _trueDealerId = value;
            }
        }

        public string DealerId
        {
            get
            {
                return _dealerId;
            }
            set
            {
                _dealerId = value;
            }
        }

        /// <summary>
        /// Returns the stored array itself, with no setter. Because AddVin swaps in a new array, a
        /// reference taken earlier does not see VINs added later.
        /// </summary>
        public string[] Vins
        {
            get
            {
                return _vins;
            }
        }

        /// <summary>
        /// Grows the array by exactly one slot on each call. For example, with ["A"] and vin "B", x
        /// gets length 2, "A" is copied to x[0], x[1] becomes "B", and _vins then points to the new
        /// array.
        /// </summary>
        public void AddVin(string vin)
        {
            string[] x = new string[_vins.Length + 1];
            Array.Copy(_vins, 0, x, 0, _vins.Length);
            x[x.Length - 1] = vin;
            _vins = x;
        }

        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                _firstName = value;
            }
        }

        /// <summary>
        /// Reads and writes _middleInitial, the field that the constructor fills from its
        /// MiddleInitial argument.
        /// </summary>
        public string MiddielInitial
        {
            get
            {
                return _middleInitial;
            }
            set
            {
                _middleInitial = value;
            }
        }

        public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                _lastName = value;
            }
        }

        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public string ZipCode
        {
            get
            {
                return _zipCode;
            }
            set
            {
                _zipCode = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                _phoneNumber = value;
            }
        }

        /// <summary>
        /// Not set anywhere in this class, so it stays null until a caller assigns it.
        /// </summary>
        public ComponentWeights Weights
        {
            get
            {
                return _weights;
            }
            set
            {
                _weights = value;
            }
        }

        #region New optional fields

        /// <summary>
        /// The -1 and "" values here are what the optional properties report whenever
        /// MakeCustomerInfoFromRow finds the matching column NULL.
        /// </summary>
        int _employeeId = -1;
        string _emailAddress = ""; 
        string _workPhone = "";
        string _cellPhone = "";
        int _deskmanager = -1; 
        int _location = -1; 
        string _gender = ""; 
        string _birthdate = ""; 
        string _cofirstName = ""; 
        string _colastName = "";
        string _comiddle = ""; 
        string _cobirthdate = "";
        string _colicense = ""; 
        string _cogender = "";
        string _buyerlicense = "";
        int _opptype = -1; 
        int _adsource = -1; 
        string _desiredstock = ""; 
        string _desiredyear = ""; 
        string _desiredtype = ""; 
        int _desiredmake = -1;
        int _desiredmodel = -1; 
        string _tradevin = ""; 
        string _tradeyear = ""; 
        int _trademake = -1; 
        int _trademodel = -1; 
        int _buyertitle = -1; 
        int _cotitle = -1;
        string _matchtype = "";

        /// <summary>
        /// MakeCustomerInfoFromRow fills this from the Salesperson1id column.
        /// </summary>
        public int EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }
        public string WorkPhone
        {
            get { return _workPhone; }
            set { _workPhone = value; }
        }
        public string CellPhone
        {
            get { return _cellPhone; }
            set { _cellPhone = value; }
        }
        public int DeskManager
        {
            get { return _deskmanager; }
            set { _deskmanager = value; }
        }
        public int Location
        {
            get { return _location; }
            set { _location = value; }
        }
        public string Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        public string BirthDate
        {
            get { return _birthdate; }
            set { _birthdate = value; }
        }
        public string CoFirstName
        {
            get { return _cofirstName; }
            set { _cofirstName = value; }
        }
        public string CoLastName
        {
            get { return _colastName; }
            set { _colastName = value; }
        }
        public string CoMiddleInitial
        {
            get { return _comiddle; }
            set { _comiddle = value; }
        }
        public string CoBirthDate
        {
            get { return _cobirthdate; }
            set { _cobirthdate = value; }
        }
        public string CoLicense
        {
            get { return _colicense; }
            set { _colicense = value; }
        }
        public string CoGender
        {
            get { return _cogender; }
            set { _cogender = value; }
        }
        public string BuyerLicense
        {
            get { return _buyerlicense; }
            set { _buyerlicense = value; }
        }
        public int OppType
        {
            get { return _opptype; }
            set { _opptype = value; }
        }
        public int AdSource
        {
            get { return _adsource; }
            set { _adsource = value; }
        }
        public string DesiredStockNumber
        {
            get { return _desiredstock; }
            set { _desiredstock = value; }
        }
        public string DesiredYear
        {
            get { return _desiredyear; }
            set { _desiredyear = value; }
        }
        public string DesiredType
        {
            get { return _desiredtype; }
            set { _desiredtype = value; }
        }
        public int DesiredMake
        {
            get { return _desiredmake; }
            set { _desiredmake = value; }
        }
        public int DesiredModel
        {
            get { return _desiredmodel; }
            set { _desiredmodel = value; }
        }
        public string TradeVIN
        {
            get { return _tradevin; }
            set { _tradevin = value; }
        }
        public string TradeYear
        {
            get { return _tradeyear; }
            set { _tradeyear = value; }
        }
        public int TradeMake
        {
            get { return _trademake; }
            set { _trademake = value; }
        }
        public int TradeModel
        {
            get { return _trademodel; }
            set { _trademodel = value; }
        }
        public int BuyerTitle
        {
            get { return _buyertitle; }
            set { _buyertitle = value; }
        }
        public int CoTitle
        {
            get { return _cotitle; }
            set { _cotitle = value; }
        }
        /// <summary>
        /// Holds the second license image row (index 1), which stays null when the customer has
        /// fewer than two rows.
        /// </summary>
        public byte[] CoImage
        {
            get { return _coimage; }
            set { _coimage = value; }
        }
        public string MatchType
        {
            get { return _matchtype; }
            set { _matchtype = value; }
        }
        /// <summary>
        /// Filled from the face-image table for rows whose CoBuyer is not 1; CoFaceImage takes the
        /// rows where it is 1.
        /// </summary>
        public byte[] BuyerFaceImage
        {
            get { return _buyerfaceimage; }
            set { _buyerfaceimage = value; }
        }
        public byte[] CoFaceImage
        {
            get { return _cofaceimage; }
            set { _cofaceimage = value; }
        }
        public byte[] BuyerImage
        {
            get { return _buyerimage; }
            set { _buyerimage = value; }
        }
        #endregion

        /// <summary>
        /// Returns the second LicenseImage row for the customer, or null when there are fewer than
        /// two. Rows come in the order they were stored, so the buyer's image is first.
        /// </summary>
        private static byte[] GetCoBuyerLicenseImage(int customerId)
        {
            // Each call creates its own DBConnection instead of sharing a connection, which is why
            // one customer with an id opens four connections in turn.
            DBConnection dbc = new DBConnection();
            System.Data.SqlClient.SqlConnection conn = dbc.Connection;
            System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter("SELECT LicenseImage FROM LicenseImages WHERE customerid = @customerid ORDER BY LicenseImageID", conn);
            da.SelectCommand.Parameters.AddWithValue("@customerid", customerId);

            DataTable licenseImagesDT = new DataTable();
            // The connection is opened explicitly, and the finally block closes it even when Fill
            // throws, so the exception still reaches the caller with the connection closed.
            conn.Open();
            try
            {
                da.Fill(licenseImagesDT);
            }
            finally
            {
                conn.Close();
            }
            // Index 1 exists only when at least two rows came back; with exactly one row this
            // returns null.
            if (licenseImagesDT != null && licenseImagesDT.Rows.Count > 1)
            {
                // Column 0 is LicenseImage, the only column the query selects.
                return (byte[])licenseImagesDT.Rows[1][0];
            }
            return null;
        }

        /// <summary>
        /// Returns the first LicenseImage row for the customer, or null when there is none. It uses
        /// the same ordered query as the co-buyer method, so the two images never swap.
        /// </summary>
        private static byte[] GetBuyerLicenseImage(int customerId)
        {
            // This has the same connection handling as the co-buyer method; only the row index it
            // reads differs.
            DBConnection dbc = new DBConnection();
            System.Data.SqlClient.SqlConnection conn = dbc.Connection;
            System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter("SELECT LicenseImage FROM LicenseImages WHERE customerid = @customerid ORDER BY LicenseImageID", conn);
            da.SelectCommand.Parameters.AddWithValue("@customerid", customerId);

            DataTable licenseImagesDT = new DataTable();
            conn.Open();
            try
            {
                da.Fill(licenseImagesDT);
            }
            finally
            {
                conn.Close();
            }
            // With no image rows the buyer image stays null, and the co-buyer image is then null
            // as well.
            if (licenseImagesDT != null && licenseImagesDT.Rows.Count > 0)
            {
                return (byte[])licenseImagesDT.Rows[0][0];
            }
            return null;
        }

        /// <summary>
        /// Reads from the LicenseImages_AdditionalImages table in the Images database by its
        /// three-part name, and picks a filter on the CoBuyer column from the cobuyer flag.
        /// </summary>
        private static byte[] GetFaceImage(int customerId, bool cobuyer)
        {
            var dbc = new DBConnection();
            var conn = dbc.Connection;
            SqlDataAdapter da;
            if (cobuyer)
            {
                da = new SqlDataAdapter("SELECT FaceImage FROM Images.dbo.LicenseImages_AdditionalImages WHERE customerid = @customerid and CoBuyer = 1", conn);
                da.SelectCommand.Parameters.AddWithValue("@customerid", customerId);
            }
            else
            {
                // In SQL, a NULL CoBuyer fails both "= 1" and "!= 1", so such rows are returned by
                // neither branch.
                da = new SqlDataAdapter("SELECT FaceImage FROM Images.dbo.LicenseImages_AdditionalImages WHERE customerid = @customerid and CoBuyer != 1", conn);
                da.SelectCommand.Parameters.AddWithValue("@customerid", customerId);
            }

            var dt = new DataTable();
            conn.Open();
            try
            {
                da.Fill(dt);
            }
            finally
            {
                conn.Close();
            }
            // Only the first returned row is used; any further matching rows are ignored.
            if (dt != null && dt.Rows.Count > 0)
            {
                return (byte[])dt.Rows[0][0];
            }
            return null;
        }

    }
}
