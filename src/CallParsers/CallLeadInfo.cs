/*
 * Holds one call lead: a dealer id, lead type and lead detail fixed at construction, plus a
 * customer record of the call-parser kind.
 */
namespace GalmeLix.CallParsers
{
    public class CallLeadInfo
    {
        private string _dealerId;
        private string _leadType;
        private string _leadDetail;
        /// <summary>
        /// Created with the instance and exposed without a setter, so callers fill the customer in
        /// place through its settable properties.
        /// </summary>
        private CustomerInfo _customer = new CustomerInfo();

        public string DealerId
        {
            get { return _dealerId; }
        }
        public string LeadType
        {
            get { return _leadType; }
        }
        public string LeadDetail
        {
            get { return _leadDetail; }
        }
        public CustomerInfo Customer
        {
            get { return _customer;} 
        }

        public CallLeadInfo(string DealerId, string LeadType, string LeadDetail)
        {
            _dealerId = DealerId;
            _leadType = LeadType;
            _leadDetail = LeadDetail;
        }
    }
}
