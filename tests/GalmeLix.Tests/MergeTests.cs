/*
 * Tests two customer-matching engines that compare one customer with the other customers of the
 * same dealer field by field and return matches ordered by weight, highest first. WeightedMerge
 * gives each field a fixed weight, reads a customer's VINs, and fills a match's licence and face
 * images. NextUpWeightedMerge also sums weights, builds a comma-separated summary of the matched
 * fields, and fills the salesperson, employee and an opportunity status. Customers under another
 * dealer id never appear.
 */
using System.Linq;
using Xunit;
using Weighted = GalmeLix.WeightedMerge;
using NextUp = GalmeLix.NextUpWeightedMerge;

namespace GalmeLix.Tests
{
    public class WeightedMergeTests
    {
        /// <summary>
        /// Inserts a customer with the state fixed to IL and returns its id; email defaults to
        /// null, which Db stores as DBNull.
        /// </summary>
        static int Customer(string dealer, string first, string last, string address, string city, string zip, string phone, string email = null)
        {
            return Db.Insert("INSERT INTO Customers (DealerID, BuyerFirstName, BuyerLastName, BuyerMailingAddress, BuyerCity, BuyerState, BuyerZip, BuyerHomePhone, BuyerEmailAddress) VALUES (@p0, @p1, @p2, @p3, @p4, 'IL', @p5, @p6, @p7)",
                dealer, first, last, address, city, zip, phone, email);
        }

        [Fact]
        public void MatchesByWeightsHighestFirst()
        {
            int me = Customer("WM1", "John", "Smith", "12 Main St", "Springfield", "62701", "5551234567");
            // This customer differs only by a transposed street word and a ZIP+4 suffix, which the
            // five-digit zip comparison ignores.
            int twin = Customer("WM1", "John", "Smith", "12 Mian St", "Springfield", "62701-1234", "5551234567");
            int cousin = Customer("WM1", "Jim", "Smith", "1 Other Rd", "Springfield", "62701", "");
            int neighbour = Customer("WM1", "Ann", "Jones", "12 Main St", "Chicago", "60601", "5559999999");
            // The same fields as me but under another dealer, so it must not be among the matches.
            Customer("WM2", "John", "Smith", "12 Main St", "Springfield", "62701", "5551234567");

            // Matching by id loads the customer itself and scores the other customers of WM1
            // against it.
            var matches = new Weighted.MergeTest(Db.Connection()).MatchCustomers(me);

            // Totals of 80, 40 and 12 give this order.
            Assert.Equal(new[] { twin, cousin, neighbour }, matches.Select(m => m.CustomerId));
            // first 20, last 35, address with one differing word 10, city 2, state 2, zip on five digits 1, phone 10
            Assert.Equal(80, matches[0].Weights.GetTotalWeight());
            // an empty phone on either side scores nothing
            Assert.Equal(35 + 2 + 2 + 1, matches[1].Weights.GetTotalWeight());
            // The neighbour scores address 10 and the shared IL state 2; its city, zip and phone
            // all differ.
            Assert.Equal(10 + 2, matches[2].Weights.GetTotalWeight());
        }

        [Fact]
        public void ReadsVinsAndImagesOfACustomer()
        {
            // Two identical customers make the match certain; the VINs are attached to me and the
            // images to the other.
            int me = Customer("WM3", "Lia", "Stone", "3 Elm St", "Dover", "19901", "5550001111");
            int other = Customer("WM3", "Lia", "Stone", "3 Elm St", "Dover", "19901", "5550001111");
            // One VIN comes from a purchase and one from a service vehicle joined through
            // NewVehicles, and both must be read.
            Db.Exec("INSERT INTO Purchases (CustomerID, VIN) VALUES (@p0, 'VINPURCHASE1')", me);
            int vehicle = Db.Insert("INSERT INTO NewVehicles (VIN) VALUES ('VINSERVICE1')");
            Db.Exec("INSERT INTO ServiceVehicles (CustomerID, VehicleID) VALUES (@p0, @p1)", me, vehicle);
            // The first licence image becomes the buyer's and the second the co-buyer's, as the
            // asserts below show.
            int buyerImage = Db.Insert("INSERT INTO LicenseImages (CustomerID, LicenseImage) VALUES (@p0, @p1)", other, new byte[] { 0 });
            Db.Exec("INSERT INTO LicenseImages (CustomerID, LicenseImage) VALUES (@p0, @p1)", other, new byte[] { 3 });
            // the buyer's licence scanned again: it stays the buyer's
            Db.Exec("UPDATE LicenseImages SET LicenseImage = @p0 WHERE LicenseImageID = @p1", new byte[] { 1, 2 }, buyerImage);
            // CoBuyer 0 and 1 decide whose face image each row holds.
            Db.Exec("INSERT INTO LicenseImages_AdditionalImages (CustomerID, FaceImage, CoBuyer) VALUES (@p0, @p1, 0)", other, new byte[] { 4 });
            Db.Exec("INSERT INTO LicenseImages_AdditionalImages (CustomerID, FaceImage, CoBuyer) VALUES (@p0, @p1, 1)", other, new byte[] { 5 });

            var row = Db.Query("SELECT * FROM Customers WHERE CustomerID = @p0", me).Rows[0];
            // Columns go in as objects, so DBNull values reach the constructor; only the dealer id
            // is cast.
            var ci = new Weighted.CustomerInfo((string)row["DealerID"], row["BuyerFirstName"], row["BuyerMiddleInitial"], row["BuyerLastName"],
                row["BuyerMailingAddress"], row["BuyerCity"], row["BuyerState"], row["BuyerZip"], row["BuyerHomePhone"]);
            ci.CustomerId = me;
            // VINs are read through a connection of their own, and their order isn't fixed, hence
            // the OrderBy.
            ci.GetVinsFromDatabase(Db.Connection());
            Assert.Equal(new[] { "VINPURCHASE1", "VINSERVICE1" }, ci.Vins.OrderBy(v => v));

            // This overload takes a CustomerInfo already built rather than an id; Single shows
            // that only the other customer matches.
            Weighted.CustomerInfo match = new Weighted.MergeTest(Db.Connection()).MatchCustomers(ci).Single();
            Assert.Equal(other, match.CustomerId);
            // The buyer image is the updated bytes {1, 2}, not the original {0}.
            Assert.Equal(new byte[] { 1, 2 }, match.BuyerImage);
            Assert.Equal(new byte[] { 3 }, match.CoImage);
            Assert.Equal(new byte[] { 4 }, match.BuyerFaceImage);
            Assert.Equal(new byte[] { 5 }, match.CoFaceImage);
        }

        [Fact]
        public void BlankLastNameIsTakenFromTheDescription()
        {
            // A customer with a blank last name but a description, an email and a salesperson.
            int id = Db.Insert("INSERT INTO Customers (DealerID, BuyerLastName, Description, BuyerEmailAddress, Salesperson1ID) VALUES ('WM4', '', 'Acme Fleet', 'fleet@acme.example', 12)");
            // The first row the database's matching function returns for this dealer and email is
            // the one converted below.
            var row = Db.Query("SELECT * FROM dbo.Dealer_GetPossibleMatchesForCustomer_Upgrade('x', 'y', '', 'WM4', 'fleet@acme.example')").Rows[0];

            // The row maps to a CustomerInfo whose last name comes from Description, because
            // BuyerLastName is blank, and whose employee is Salesperson1ID.
            var ci = Weighted.CustomerInfo.MakeCustomerInfoFromRow("WM4", row);

            Assert.Equal(id, ci.CustomerId);
            Assert.Equal("Acme Fleet", ci.LastName);
            Assert.Equal("fleet@acme.example", ci.EmailAddress);
            Assert.Equal(12, ci.EmployeeId);
        }
    }

    public class NextUpMergeTests
    {
        [Fact]
        public void MatchesByEmailNamesAddressAndPhoneWithSummary()
        {
            // The salesperson's Signature is what Salesperson shows on a match.
            int sales = Db.Insert("INSERT INTO Employees (DealerID, FirstName, LastName, Signature) VALUES ('NU1', 'Sue', 'Sales', 'Sue S')");
            // Status ids 901 and 902; the matched customer gets one opportunity of each, and Sold
            // is the one shown.
            Db.Exec("INSERT INTO OpportunityStatus_lu (OppStatusID, OppStatus) VALUES (901, 'Open'), (902, 'Sold')");
            string insert = "INSERT INTO Customers (DealerID, BuyerFirstName, BuyerLastName, BuyerMailingAddress, BuyerCity, BuyerZip, BuyerHomePhone, BuyerEmailAddress, Salesperson1ID) VALUES ('NU1', @p0, @p1, @p2, 'Austin', '73301', @p3, @p4, @p5)";
            int me = Db.Insert(insert, "Mia", "Cruz", "4 Pine Rd", "5552220000", "mia@x.example", sales);
            // Differs from me by "Road" for "Rd" and by the email's case; the next customer shares
            // only the email.
            int same = Db.Insert(insert, "Mia", "Cruz", "4 Pine Road", "5552220000", "MIA@x.example", sales);
            int emailOnly = Db.Insert(insert, "Al", "Other", "9 Far Way", "", "mia@x.example", null);
            Db.Exec("INSERT INTO Opportunity (CustomerID, OppStatusID) VALUES (@p0, 901), (@p0, 902)", same);

            // Matching by id scores the other NU1 customers against me.
            var matches = new NextUp.MergeTest(Db.Connection()).MatchCustomers(me);

            Assert.Equal(new[] { same, emailOnly }, matches.Select(m => m.CustomerId));
            // Email 10 (matched despite case), last name 9, address 8 (Rd and Road count as
            // equal), phone 7 and first name 6 make 40; the summary lists them in that descending
            // order.
            Assert.Equal(10 + 9 + 8 + 7 + 6, matches[0].TotalWeights);
            Assert.Equal("Email,LastName,Address,Phone,FirstName", matches[0].WeightSummaryString);
            Assert.Equal("Sue S", matches[0].Salesperson);
            Assert.Equal("Sold", matches[0].OppStatus);
            Assert.Equal(sales, matches[0].EmployeeId);
            // The email-only customer comes second with email alone in its summary.
            Assert.Equal("Email", matches[1].WeightSummaryString);
        }

        [Fact]
        public void FirstNameAloneWeighsButIsNotSummarised()
        {
            // Built straight from values with no database id; the blank strings leave the other
            // fields empty.
            var me = new NextUp.CustomerInfo("NU2", "Eve", "", "Park", "1 A St", "", "", "", "", "", "", "", "", "", "");
            Db.Insert("INSERT INTO Customers (DealerID, BuyerFirstName, BuyerLastName, BuyerMailingAddress) VALUES ('NU2', 'Eve', 'Other', '1 A St')");

            NextUp.CustomerInfo match = new NextUp.MergeTest(Db.Connection()).MatchCustomers(me).Single();

            // Address 8 plus first name 6 make 14, but only Address appears in the summary.
            Assert.Equal(8 + 6, match.TotalWeights);
            Assert.Equal("Address", match.WeightSummaryString);
        }
    }
}
