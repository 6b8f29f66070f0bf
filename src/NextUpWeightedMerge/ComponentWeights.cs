/*
 * Holds integer match weights for a contact's name, address, email, phone and appointment
 * components. It also keeps a per-type flag array that renders as a comma-separated summary of
 * matched components. GetTotalWeight adds the ten weight fields. The summary flags are separate
 * and do not affect the total.
 */
namespace GalmeLix.NextUpWeightedMerge
{
    public class ComponentWeights
    {
        /// <summary>
        /// max enum must and can only be on the end for this to work properly
        /// </summary>
        public enum SummaryType
        {
            EmailAddress,
            LastName,
            Address,
            Phone,
            FirstName,
            /// <summary>
            /// Max must stay last: its value sizes both arrays, and the summary loop stops below
            /// it. A new member needs a string at the same position in SummaryTypeString.
            /// </summary>
            Max
        }


        private int _emailAddress;
        private int _lastName;
        private int _firstName;
        private int _middleInitial;
        private int _address;
        private int _city;
        private int _state;
        private int _zipCode;
        private int _phoneNumber;
        private int _apptToday;

        /// <summary>
        /// Order must match the enum: index 0 "Email", 1 "LastName", 2 "Address", 3 "Phone", 4
        /// "FirstName".
        /// </summary>
        public string[] SummaryTypeString = new string[(int)SummaryType.Max]{"Email","LastName", "Address","Phone","FirstName"};
        /// <summary>
        /// There is one flag per summary type, and only a value of exactly 1 marks it as set.
        /// </summary>
        private int[] _arySummary = new int[(int)SummaryType.Max];

        public ComponentWeights()
        {
            // Do nothing
        }

        /// <summary>
        /// A replacement array needs at least Max (5) elements, or WeightSummaryString indexes past
        /// its end.
        /// </summary>
        public int[] ArySummary
        {
            get { return _arySummary; }
            set { _arySummary = value; }
        }

        public int EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }
        public int LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }
        public int FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }
        public int MiddieInitial
        {
            get { return _middleInitial; }
            set { _middleInitial = value; }
        }
        public int Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public int City
        {
            get { return _city; }
            set { _city = value; }
        }
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        public int ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }
        public int PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }
        public int ApptToday
        {
            get { return _apptToday; }
            set { _apptToday = value; }
        }
        public string WeightSummaryString
        {
            get
            {
                // For example, flags {1,0,0,1,0} build ",Email,Phone", which becomes "Email,Phone"
                // after trimming. No set flags give an empty string.
                string sSummary = "";
                for (SummaryType enumSummaryType = SummaryType.EmailAddress; enumSummaryType < SummaryType.Max; enumSummaryType++)
                {
                    if (_arySummary[(int)enumSummaryType] == 1)
                    {
                        sSummary += "," + SummaryTypeString[(int)enumSummaryType];
                    }
                }
                return sSummary.TrimStart(',');
            }
        }

        /// <summary>
        /// Get the total of all the weighted component matches.
        /// </summary>
        public int GetTotalWeight()
        {
            // Unlike the VIN-based variant, this total includes the appointment weight.
            return (_firstName + _middleInitial + _lastName + _address + _city + _state + _zipCode + _phoneNumber + _emailAddress + _apptToday);
        }
    }
}
