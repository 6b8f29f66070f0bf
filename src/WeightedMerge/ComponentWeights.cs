/*
 * Holds integer match weights for a VIN plus name and address components. GetTotalWeight returns
 * their plain sum. The properties read and write the fields with no range checks, so any negative
 * or large value flows straight into the total.
 */
namespace GalmeLix.WeightedMerge
{
    public class ComponentWeights
    {
        private int _vin;
        private int _lastName;
        private int _firstName;
        private int _middleInitial;
        private int _address;
        private int _city;
        private int _state;
        private int _zipCode;
        private int _phoneNumber;

        public ComponentWeights()
        {
            // Do nothing
        }

        public int Vin
        {
            get { return _vin; }
            set { _vin = value; }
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

        /// <summary>
        /// Get the total of all the weighted component matches.
        /// </summary>
		public int GetTotalWeight()
		{
            // This sums nine fields. For example, Vin 50, LastName 20 and ZipCode 10 with the rest
            // 0 give 80. In the default unchecked context, an overflowing sum wraps instead of
            // throwing.
            return (_vin + _firstName + _middleInitial + _lastName +_address + _city +_state + _zipCode + _phoneNumber);
		}
    }
}
