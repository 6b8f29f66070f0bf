/*
 * Holds one customer record for the weighted merge, filled either through the property setters or
 * from a DataRow via MakeCustomerInfoFromRow. The row constructor turns each DBNull argument into
 * "" and trims everything else. The factory then sets CustomerId and EmployeeId only from non-null
 * columns and fills an empty last name from the row's description. Weight data lives in a
 * ComponentWeights object assigned through Weights. TotalWeights, WeightSummary and
 * WeightSummaryString all read through that object, so Weights must be set before any of them is
 * used.
 */
using System;
using System.Data;

namespace GalmeLix.NextUpWeightedMerge
{
    public class CustomerInfo
    {
        /// <summary>
        /// Stays -1 when the row's customerid is DBNull, or when the parameterless constructor is
        /// used.
        /// </summary>
        private int _customerId = -1;
        /// <summary>
        /// Neither the constructor nor the factory sets this, so it stays 0 until the TrueDealerId
        /// setter is called.
        /// </summary>
        private int _trueDealerId;
        private string _dealerId;
        private string _firstName;
        private string _middleInitial;
        private string _lastName;
        private string _address;
        private string _city;
        private string _state;
        private string _zipCode;
        private string _homePhoneNumber;
        private string _workPhoneNumber;
        private string _mobilePhoneNumber;
        private string _buyerEmailAddress;
        private string _coBuyerEmailAddress;
        /// <summary>
        /// The factory fills this from the row's signature column.
        /// </summary>
        private string _salesperson;
        private string _oppStatus;
        /// <summary>
        /// Stays -1 unless the row's Salesperson1id is non-null.
        /// </summary>
        private int _employeeId = -1;
        private ComponentWeights _weights;

        /// <summary>
        /// Every column named here must exist in the row's table, or the DataRow indexer throws
        /// ArgumentException. DealerId is stored as given, with no trim or null check.
        /// </summary>
        public static CustomerInfo MakeCustomerInfoFromRow(string DealerId, DataRow dr)
        {
            CustomerInfo ci = new CustomerInfo(DealerId,
                                    dr["buyerfirstname"],
                                    dr["buyermiddleinitial"],
                                    dr["buyerlastname"],
                                    dr["buyermailingaddress"],
                                    dr["buyercity"],
                                    dr["buyerstate"],
                                    dr["buyerzip"],
                                    dr["buyerhomephone"],
                                    dr["buyerworkphone"],
                                    dr["buyermobilephone"],
                                    dr["buyeremailaddress"],
                                    dr["cobuyeremailaddress"],
                                    dr["signature"],
                                    dr["oppstatus"]);

            // Convert.ToInt32 accepts any numeric or numeric-string value. The cast below unboxes,
            // so Salesperson1id must hold exactly an Int32, or it throws InvalidCastException.
            if (!( dr["customerid"] is System.DBNull ) )
            {
                ci.CustomerId = Convert.ToInt32(dr["customerid"]);
            }

            if (!(dr["Salesperson1id"] is System.DBNull))
            {
                ci.EmployeeId = (int)dr["Salesperson1id"];
            }

            // This runs after the constructor has trimmed the name, so a buyerlastname of DBNull
            // or only spaces falls back to description. That value is not trimmed, and a DBNull
            // description gives "" through Convert.ToString.
            if (ci._lastName == null || ci._lastName == "")
            {
                ci._lastName = Convert.ToString(dr["description"]);
            }

            return ci;
        }

        /// <summary>
        /// Every string field stays null here, unlike the row constructor, which sets each one to
        /// "" at least.
        /// </summary>
        public CustomerInfo()
        {
        }

        /// <summary>
        /// The arguments are typed object so DataRow values can be passed directly. Each must be
        /// DBNull or non-null, since any other value is read through ToString.
        /// </summary>
        public CustomerInfo(string DealerId,
                            object FirstName,
                            object MiddleInitial,
                            object LastName,
                            object Address,
                            object City,
                            object State,
                            object ZipCode,
                            object HomePhoneNumber,
                            object WorkPhoneNumber,
                            object MobilePhoneNumber,
                            object BuyerEmailAddress,
                            object CoBuyerEmailAddress,
                            object Salesperson,
                            object OppStatus)
        {
            _dealerId = DealerId;

            _firstName = (FirstName is System.DBNull) ? "" : FirstName.ToString().Trim();
            _middleInitial = (MiddleInitial is System.DBNull) ? "" : MiddleInitial.ToString().Trim();
            _lastName = (LastName is System.DBNull) ? "" : LastName.ToString().Trim();
            _address = (Address is System.DBNull) ? "" : Address.ToString().Trim();
            _city = (City is System.DBNull) ? "" : City.ToString().Trim();
            _state = (State is System.DBNull) ? "" : State.ToString().Trim();
            _zipCode = (ZipCode is System.DBNull) ? "" : ZipCode.ToString().Trim();
            _homePhoneNumber = (HomePhoneNumber is System.DBNull) ? "" : HomePhoneNumber.ToString().Trim();
            _workPhoneNumber = (WorkPhoneNumber is System.DBNull) ? "" : WorkPhoneNumber.ToString().Trim();
            _mobilePhoneNumber = (MobilePhoneNumber is System.DBNull) ? "" : MobilePhoneNumber.ToString().Trim();
            _buyerEmailAddress = (BuyerEmailAddress is System.DBNull) ? "" : BuyerEmailAddress.ToString().Trim();
            _coBuyerEmailAddress = (CoBuyerEmailAddress is System.DBNull) ? "" : CoBuyerEmailAddress.ToString().Trim();
            _salesperson = (Salesperson is System.DBNull) ? "" : Salesperson.ToString().Trim();
            _oppStatus = (OppStatus is System.DBNull) ? "" : OppStatus.ToString().Trim();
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

        public string HomePhoneNumber
        {
            get
            {
                return _homePhoneNumber;
            }
            set
            {
                _homePhoneNumber = value;
            }
        }

        public string WorkPhoneNumber
        {
            get
            {
                return _workPhoneNumber;
            }
            set
            {
                _workPhoneNumber = value;
            }
        }

        public string MobilePhoneNumber
        {
            get
            {
                return _mobilePhoneNumber;
            }
            set
            {
                _mobilePhoneNumber = value;
            }
        }

        public string BuyerEmailAddress
        {
            get
            {
                return _buyerEmailAddress;
            }
            set
            {
                _buyerEmailAddress = value;
            }
        }

        public string CoBuyerEmailAddress
        {
            get
            {
                return _coBuyerEmailAddress;
            }
            set
            {
                _coBuyerEmailAddress = value;
            }
        }

        public string Salesperson
        {
            get
            {
                return _salesperson;
            }
            set
            {
                _salesperson = value;
            }
        }

        public string OppStatus
        {
            get
            {
                return _oppStatus;
            }
            set
            {
                _oppStatus = value;
            }
        }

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

        /// <summary>
        /// Calls GetTotalWeight on every read; nothing is stored here.
        /// </summary>
        public int TotalWeights
        {
            get
            {
                return _weights.GetTotalWeight();
            }
        }

        /// <summary>
        /// Passes through whatever ArySummary returns; this property neither copies nor stores it.
        /// </summary>
        public int[] WeightSummary
        {
            get
            {
                return _weights.ArySummary;
            }
        }

        public string WeightSummaryString
        {
            get
            {
                return _weights.WeightSummaryString;
            }
        }

        public int EmployeeId
        {
            get
            {
                return _employeeId;
            }
            set
            {
                _employeeId = value;
            }
        }
    }
}
