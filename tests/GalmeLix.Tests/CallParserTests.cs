using System.Data;
using GalmeLix.CallParsers;
using GalmeLix.CallParsers.Feeds;
using Xunit;

namespace GalmeLix.Tests
{
    public class ParseADFTests
    {
        static CustomerInfo Parse(string lead)
        {
            IParser parser = new ParseADF();
            return parser.Parse(lead).Customer;
        }

        [Fact]
        public void CallSourceLeadGivesDealerCallAndBuyer()
        {
            CustomerInfo c = Parse(Leads.CallSource("(555) 123-4567"));

            Assert.Equal("CallSource", c.provider);
            Assert.Equal("555-999-0000", c.DealerAccount);
            Assert.Equal("Sunset Motors", c.dealerName);
            Assert.Equal("Sales Line", c.callEvent);
            Assert.Equal("42", c.callDuration);
            Assert.Equal("http://rec.example/play?id=7&key=k", c.callURL.Trim());
            Assert.Equal("Jane", c.buyerFirstName);
            Assert.Equal("Doe", c.buyerLastName);
            Assert.Equal("5551234567", c.buyerPhone);
            Assert.Equal("12 Main St Apt 3", c.buyerMailingAddress);
            Assert.Equal("Springfield", c.buyerCity);
            Assert.Equal("IL", c.buyerState);
            Assert.Equal("62701", c.buyerZip);
            Assert.Equal("CallSource<BR/>Call Event: Sales Line<BR/>Toll Free# 800-555-1212<BR/>Call Duration: 42", c.Comments);
        }

        [Fact]
        public void TracLeadReadsItsCallNodesAndMovesALoneFirstNameToLast()
        {
            CustomerInfo c = Parse(Leads.Trac());

            Assert.Equal("Oak Autos", c.DealerAccount);
            Assert.Equal("Oak Autos", c.dealerName);
            Assert.Equal("Radio Ad", c.callEvent);
            Assert.Equal("2026-12-02T09:30:00", c.callBeginTime);
            Assert.Equal("120", c.callDuration);
            Assert.Equal("http://trac.example/r?a=1&b=2", c.callURL);
            Assert.Equal("8885550000", c.callNumber);
            Assert.Equal("5554443333", c.callForwardNumber);
            Assert.Equal("", c.buyerFirstName);
            Assert.Equal("Bob", c.buyerLastName);
            Assert.Equal("5552223333", c.buyerPhone);
            Assert.Equal("5 Oak Ave Suite 4", c.buyerMailingAddress);
            Assert.Equal("Trac<BR/>Call Event: Radio Ad<BR/>Call Label: Radio Ad<BR/>Toll Free# 888-555-0000<BR/>Redirect # 555-444-3333<BR/>Call Duration: 120", c.Comments);
        }

        [Fact]
        public void WhosCallingCallerWithNoNameGetsThePhoneAsLastName()
        {
            CustomerInfo c = Parse(Leads.WhosCalling());

            Assert.Equal("WC-55", c.DealerAccount);
            Assert.Equal("Lakeside Cars", c.dealerName);
            Assert.Equal("Pat Seller", c.SalespersonFirstName);
            Assert.Equal("Pat Seller", c.SalespersonLastName);
            Assert.Equal("2026-12-03T08:00:00", c.callBeginTime);
            Assert.Equal("http://who.example/rec/9", c.callURL);
            Assert.Equal("5557778888", c.buyerLastName);
            Assert.Equal("5557778888", c.buyerPhone);
            Assert.Equal("WhosCalling<BR/>Call Event: Service Line<BR/>Call Label: Service Dept<BR/>Toll Free# 800-999-8888<BR/>Redirect # 555-111-2222<BR/>Call Duration: 15", c.Comments);
        }

        [Fact]
        public void AmpersandsComeBackInEveryField()
        {
            CustomerInfo c = Parse(Leads.Trac().Replace("<vendorname>Oak Autos", "<vendorname>Oak &amp; Sons AT&T")
                .Replace("<name part=\"first\">Bob", "<name part=\"first\">Bob & Sue"));

            Assert.Equal("Oak & Sons AT&T", c.dealerName);
            Assert.Equal("Bob & Sue", c.buyerLastName);
            Assert.Equal("http://trac.example/r?a=1&b=2", c.callURL);
        }

        [Fact]
        public void ZeroOrMissingDurationIsAnInitialCall()
        {
            Assert.Null(Parse(Leads.Trac()).parseStatus);
            Assert.Equal("InitialCall", Parse(Leads.Trac().Replace("<duration>120</duration>", "<duration>0</duration>")).parseStatus);
            Assert.Equal("InitialCall", Parse(Leads.Trac().Replace("<duration>120</duration>", "")).parseStatus);
        }

        [Fact]
        public void PhoneWithoutTenDigitsIsNull()
        {
            Assert.Null(Parse(Leads.CallSource("123-4567")).buyerPhone);
        }
    }

    public class CallImportTests
    {
        static DataRow Transaction(string account)
        {
            return Db.Query("SELECT * FROM CallTransactions WHERE TransactionData LIKE @p0 ORDER BY CallTransactionID DESC", "%>" + account + "<%").Rows[0];
        }

        static void Configure(string account, string dealerId)
        {
            Db.Exec("INSERT INTO CallDealerConfiguration (DealerAccount, DealerName, Provider, DealerID, LocationID, DeskManagerID, SalespersonID, Enabled) VALUES (@p0, 'Bright Motors', 'CallBright', @p1, 3, 7, 9, 1)", account, dealerId);
        }

        [Fact]
        public void KnownSalespersonCallIsImported()
        {
            Configure("CB-1", "BR1");
            int employee = Db.Insert("INSERT INTO Employees (DealerID, LocationID, FirstName, LastName, Signature, CallSystemID, AuthorizingManagerID) VALUES ('BR1', 4, 'Sam', 'Sells', 'Sam S', 'U1', 8)");

            Assert.Equal("OK", MainCallParser.ParseCall(Leads.CallBright("CB-1", "U1", "Sam", "Sells", "555-101-2020"), 0, Db.Connection()));

            DataRow call = Transaction("CB-1");
            Assert.Equal(1, call["ImportStatus"]);
            DataRow customer = Db.Query("SELECT * FROM Customers WHERE CustomerID = @p0", call["CustomerID"]).Rows[0];
            Assert.Equal("BR1", customer["DealerID"]);
            Assert.Equal("Lee", customer["BuyerLastName"]);
            Assert.Equal("5551012020", customer["BuyerHomePhone"]);
            Assert.Equal(employee, customer["Salesperson1ID"]);
            Assert.Equal(8, customer["DeskManagerID"]);
            Assert.Equal(4, customer["LocationID"]);
            Assert.Equal("Showroom", call["CallEvent"]);
            Assert.Contains("<BR/>Salesperson: Sam Sells U1", (string)call["Comments"]);
        }

        [Fact]
        public void SalespersonKnownOnlyByNameGetsTheCallSystemId()
        {
            Configure("CB-2", "BR2");
            int employee = Db.Insert("INSERT INTO Employees (DealerID, LocationID, FirstName, LastName, AuthorizingManagerID) VALUES ('BR2', 5, 'Kim', 'Park', 6)");

            MainCallParser.ParseCall(Leads.CallBright("CB-2", "U2", "Kim", "Park", "555-101-2021"), 0, Db.Connection());

            Assert.Equal("U2", Db.Query("SELECT CallSystemID FROM Employees WHERE EmployeeID = @p0", employee).Rows[0][0]);
            DataRow call = Transaction("CB-2");
            Assert.Equal(employee, Db.Query("SELECT Salesperson1ID FROM Customers WHERE CustomerID = @p0", call["CustomerID"]).Rows[0][0]);
        }

        [Fact]
        public void UnknownSalespersonFallsBackOnTheDealersDefault()
        {
            Configure("CB-3", "BR3");

            MainCallParser.ParseCall(Leads.CallBright("CB-3", "U3", "No", "Body", "555-101-2022"), 0, Db.Connection());

            DataRow call = Transaction("CB-3");
            Assert.Equal(9, Db.Query("SELECT Salesperson1ID FROM Customers WHERE CustomerID = @p0", call["CustomerID"]).Rows[0][0]);
            Assert.Contains("Unknown User in Zenvoria: No Body", (string)call["Comments"]);
        }

        [Fact]
        public void UnknownDealerIsReportedThenInactive()
        {
            MainCallParser.ParseCall(Leads.CallBright("CB-NEW", "U4", "A", "B", "555-101-2023"), 0, Db.Connection());
            Assert.Equal("New Dealer", Transaction("CB-NEW")["IgnoreReason"]);
            Assert.Equal(1, Db.Query("SELECT * FROM CallDealerConfiguration WHERE DealerAccount = 'CB-NEW'").Rows.Count);

            MainCallParser.ParseCall(Leads.CallBright("CB-NEW", "U4", "A", "B", "555-101-2023"), 0, Db.Connection());
            Assert.Equal("Inactive Dealer", Transaction("CB-NEW")["IgnoreReason"]);
        }

        [Fact]
        public void CallerWithoutTenDigitPhoneIsIgnoredAsNoCustomerInfo()
        {
            Configure("CB-5", "BR5");
            MainCallParser.ParseCall(Leads.CallBright("CB-5", "undefined", "", "", "555-0101"), 0, Db.Connection());

            DataRow call = Transaction("CB-5");
            Assert.Equal("No Customer Info", call["IgnoreReason"]);
            Assert.Equal(0, call["ImportStatus"]);
        }

        [Fact]
        public void MessageThatIsNotAdfIsIgnored()
        {
            MainCallParser.ParseCall("plain text call CB-6", 0, Db.Connection());
            Assert.Equal("Format Not ADF", Db.Query("SELECT IgnoreReason FROM CallTransactions WHERE TransactionData = 'plain text call CB-6'").Rows[0][0]);
        }

        [Fact]
        public void PendingTransactionsAndDealerInfoAreRead()
        {
            int call = Database.RecordTransaction("pending call", Db.Connection());
            int ignored = Database.RecordTransaction("ignored call", Db.Connection());
            Database.IgnoreCall(ignored, "test", Db.Connection());
            DataRow[] pending = Database.GetCallTransactions(Db.Connection()).Select();
            Assert.Contains(pending, r => (int)r["CallTransactionID"] == call);
            Assert.DoesNotContain(pending, r => (int)r["CallTransactionID"] == ignored);

            Db.Exec("INSERT INTO CallDealerConfiguration (DealerAccount, DealerName, Provider, DealerID, Enabled) VALUES ('GD-1', 'Gen', 'Trac', 'GEN', 1)");
            Db.Exec("INSERT INTO CallDealerConfiguration (DealerAccount, DealerName, Provider, RedirectPhoneNumber, DealerID, Enabled) VALUES ('GD-1', 'Gen', 'Trac', '5550001111', 'RED', 1)");
            Assert.Equal("RED", Database.GetDealerInfo("GD-1", "Trac", "Gen", "5550001111", Db.Connection()).Rows[0]["DealerID"]);
            Assert.Equal("GEN", Database.GetDealerInfo("GD-1", "Trac", "Gen", "5559999999", Db.Connection()).Rows[0]["DealerID"]);
        }
    }
}
