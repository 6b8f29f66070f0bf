/*
 * Holds the buyer, dealer, salesperson and call details of one parsed call as a plain property bag
 * with no logic. Callers set fields one at a time, so nothing checks that any of them is present.
 * What a value reads before it is set depends on its group: the ids start at -1, the status,
 * provider, dealer and salesperson name fields start as null, and the buyer, call and comment
 * fields start as empty strings.
 */
namespace GalmeLix.CallParsers
{
    public class CustomerInfo
    {
        /// <summary>
        /// Starts at -1 rather than 0, the same as the salesperson, desk manager and location ids
        /// below.
        /// </summary>
        int _customerId = -1;

        /// <summary>
        /// These fields have no initializer, so they read null until assigned, unlike the
        /// empty-string buyer and call fields further down.
        /// </summary>
        string _parseStatus;
        string _provider;
        string _dealerAccount;
        string _dealerName;
        string _dealerId;
        string _UserID;
        string _salespersonFirstName;
        string _salespersonLastName;
        /// <summary>
        /// The assigned ids and the default ids are separate fields with separate setters; nothing
        /// here copies one into the other, so each stays -1 until it is set.
        /// </summary>
        int _salespersonId = -1;
        int _deskmanagerId = -1;
        int _locationId = -1;
        int _defaultSalespersonId = -1;
        int _defaultDeskmanagerId = -1;
        int _defaultLocationId = -1;
        /// <summary>
        /// The buyer fields start as "" rather than null, so a reader can call string methods on
        /// them before any value is assigned.
        /// </summary>
        string _buyerFirstName = "";
        string _buyerLastName = "";
        /// <summary>
        /// The full name is kept apart from the first, middle and last parts; no code here builds
        /// it from them or keeps them in step.
        /// </summary>
        string _buyerFullName = "";
        string _buyerMiddleInitial = "";
        string _buyerPhone = "";
        string _buyerMailingAddress = "";
        string _buyerCity = "";
        string _buyerState = "";
        string _buyerZip = "";
        /// <summary>
        /// Call times, duration and numbers are kept as raw text with no parsing, so their format
        /// is whatever the setter passes in.
        /// </summary>
        string _callBeginTime = "";
        string _callEndTime = "";
        string _callDuration = "";
        string _callURL = "";
        string _callEvent = "";
        string _callServiceLabel = "";
        string _callNumber = "";
        string _callForwardNumber = "";
        string _comments = "";

        /// <summary>
        /// The constructor does nothing; every field keeps the initial value declared above until a
        /// setter runs.
        /// </summary>
        public CustomerInfo()
        {
        }
        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// Property names are written in mixed case (parseStatus, DealerAccount, dealerId); they
        /// are used as they stand, and renaming any of them changes the public surface.
        /// </summary>
        public string parseStatus
        {
            get { return _parseStatus; }
            set { _parseStatus = value; }
        }
        public string provider
        {
            get { return _provider; }
            set { _provider = value; }
        }
        public string DealerAccount
        {
            get { return _dealerAccount; }
            set { _dealerAccount = value; }
        }
        public string dealerName
        {
            get { return _dealerName; }
            set { _dealerName = value; }
        }
        public string dealerId
        {
            get { return _dealerId; }
            set { _dealerId = value; }
        }
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        public string SalespersonFirstName
        {
            get { return _salespersonFirstName; }
            set { _salespersonFirstName = value; }
        }
        public string SalespersonLastName
        {
            get { return _salespersonLastName; }
            set { _salespersonLastName = value; }
        }
        /// <summary>
        /// This reads the same -1 start value as the default id below, so a value of -1 alone does
        /// not show which of the two was set.
        /// </summary>
        public int salespersonId
        {
            get { return _salespersonId; }
            set { _salespersonId = value; }
        }
        public int deskManagerId
        {
            get { return _deskmanagerId; }
            set { _deskmanagerId = value; }
        }
        public int locationId
        {
            get { return _locationId; }
            set { _locationId = value; }
        }
        public int defaultSalespersonId
        {
            get { return _defaultSalespersonId; }
            set { _defaultSalespersonId = value; }
        }
        public int defaultDeskManagerId
        {
            get { return _defaultDeskmanagerId; }
            set { _defaultDeskmanagerId = value; }
        }
        public int defaultLocationId
        {
            get { return _defaultLocationId; }
            set { _defaultLocationId = value; }
        }
        public string buyerFirstName
        {
            get { return _buyerFirstName; }
            set { _buyerFirstName = value; }
        }
        public string buyerLastName
        {
            get { return _buyerLastName; }
            set { _buyerLastName = value; }
        }
        public string buyerFullName
        {
            get { return _buyerFullName; }
            set { _buyerFullName = value; }
        }
        public string buyerMiddleInitial
        {
            get { return _buyerMiddleInitial; }
            set { _buyerMiddleInitial = value; }
        }
        public string buyerPhone
        {
            get { return _buyerPhone; }
            set { _buyerPhone = value; }
        }
        public string buyerMailingAddress
        {
            get { return _buyerMailingAddress; }
            set { _buyerMailingAddress = value; }
        }
        public string buyerCity
        {
            get { return _buyerCity; }
            set { _buyerCity = value; }
        }
        public string buyerState
        {
            get { return _buyerState; }
            set { _buyerState = value; }
        }
        public string buyerZip
        {
            get { return _buyerZip; }
            set { _buyerZip = value; }
        }
        public string callBeginTime
        {
            get { return _callBeginTime; }
            set { _callBeginTime = value; }
        }
        public string callEndTime
        {
            get { return _callEndTime; }
            set { _callEndTime = value; }
        }
        public string callDuration
        {
            get { return _callDuration; }
            set { _callDuration = value; }
        }
        public string callURL
        {
            get { return _callURL; }
            set { _callURL = value; }
        }
        public string callEvent
        {
            get { return _callEvent; }
            set { _callEvent = value; }
        }
        public string callServiceLabel
        {
            get { return _callServiceLabel; }
            set { _callServiceLabel = value; }
        }
        public string callNumber
        {
            get { return _callNumber; }
            set { _callNumber = value; }
        }
        public string callForwardNumber
        {
            get { return _callForwardNumber; }
            set { _callForwardNumber = value; }
        }
        /// <summary>
        /// Like the other call fields, the comments start as "" and are replaced whole by the
        /// setter.
        /// </summary>
        public string Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }
    }
}
