/*
 * Exercises the dealer-data helpers against the database. Options stores dealer and employee
 * settings, with an employee falling back to the dealer's value, and reads them through typed
 * getters. Coupons keeps one value per dealer and coupon type. DealerTree lists a dealer hierarchy
 * as rows with position and level. Options goes through the registered production connection
 * string, as the failure test shows by breaking that string, so that test sits in a collection
 * xUnit runs without parallelism. Each test uses dealer numbers of its own, or ids made through
 * Db.Insert, so rows from one test don't reach another.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace GalmeLix.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void SetsAndReadsDealerAndEmployeeOptions()
        {
            // A bool, an int and a string are stored for the same dealer, and the typed getters
            // below read them back.
            Options.SetDealerOption(OptionDefinitions.EmailNotify, 501, true);
            Options.SetDealerOption(OptionDefinitions.SrvIntMinYear, 501, 2019);
            Options.SetDealerOption(OptionDefinitions.Outlook, 501, "text");
            Options.SetEmployeeOption(OptionDefinitions.EmailNotify, 501, 77, false);

            Assert.True(Options.GetDealerOptionAsBool(OptionDefinitions.EmailNotify, 501));
            Assert.Equal(2019, Options.GetDealerOptionAsInt(OptionDefinitions.SrvIntMinYear, 501));
            Assert.Equal("text", Options.GetDealerOption(OptionDefinitions.Outlook, 501));
            Assert.False(Options.GetEmployeeOptionAsBool(OptionDefinitions.EmailNotify, 501, 77));
            // an employee with no value of its own gets the dealer's
            Assert.Equal("1", Options.GetEmployeeOption(OptionDefinitions.EmailNotify, 501, 78));
            // no value set anywhere
            Assert.Null(Options.GetDealerOption(OptionDefinitions.Enterprise, 501));
            // An option with no value reads as false and as 0 from the typed getters, not as an
            // error.
            Assert.False(Options.GetDealerOptionAsBool(OptionDefinitions.Enterprise, 501));
            Assert.Equal(0, Options.GetDealerOptionAsInt(OptionDefinitions.Enterprise, 501));
        }

        [Fact]
        public void NonBooleanOrNonIntegerOptionThrows()
        {
            // "maybe" is neither a boolean nor an integer, so each typed getter throws
            // ArgumentException. That includes the employee getter, because employee 5 has no
            // value of its own and gets the dealer's.
            Options.SetDealerOption(OptionDefinitions.Outlook, 502, "maybe");
            Assert.Throws<ArgumentException>(() => Options.GetDealerOptionAsBool(OptionDefinitions.Outlook, 502));
            Assert.Throws<ArgumentException>(() => Options.GetDealerOptionAsInt(OptionDefinitions.Outlook, 502));
            Assert.Throws<ArgumentException>(() => Options.GetEmployeeOptionAsBool(OptionDefinitions.Outlook, 502, 5));
        }

        [Fact]
        public void SetsAnOptionForAllEmployeesOfTheDealer()
        {
            // Real dealer and employee rows are made so that the employees belong to the dealer;
            // the identities returned are the ids used below.
            int dealer = Db.Insert("INSERT INTO Dealers (DealerID, Name) VALUES ('OPT3', 'Options Dealer')");
            int first = Db.Insert("INSERT INTO Employees (DealerID) VALUES ('OPT3')");
            int second = Db.Insert("INSERT INTO Employees (DealerID) VALUES ('OPT3')");

            // The value reaches each of the dealer's employees, but the dealer's own value for
            // that option stays unset and reads as false.
            Options.SetAllEmployeeOption(OptionDefinitions.AutoResponder, OptionDefinitions.EmailRREmpDisabled, dealer, true);

            Assert.True(Options.GetEmployeeOptionAsBool(OptionDefinitions.EmailRREmpDisabled, dealer, first));
            Assert.True(Options.GetEmployeeOptionAsBool(OptionDefinitions.EmailRREmpDisabled, dealer, second));
            Assert.False(Options.GetDealerOptionAsBool(OptionDefinitions.EmailRREmpDisabled, dealer));
        }
    }

    /// <summary>
    /// DisableParallelization keeps this collection's test from running alongside any other test,
    /// because while the production string is broken, every Options call would fail.
    /// </summary>
    [CollectionDefinition("Registry", DisableParallelization = true)]
    public class RegistryCollection { }

    /// <summary>Points the Production connection string elsewhere for a while, so it runs alone.</summary>
    [Collection("Registry")]
    public class OptionsFailureTests
    {
        [Fact]
        public void FailedReadOrWriteThrows()
        {
            // The second argument opens the key writable, so the production value can be replaced
            // and later restored.
            RegistryKey key = Registry.CurrentConfig.OpenSubKey("Software\\Zenvoria\\Connection Strings", true);
            // The old value is kept as an object, so it can be written back in finally whatever it
            // holds.
            object production = key.GetValue("Production");
            // nothing listens on port 1, so the database can't be reached
            key.SetValue("Production", "Data Source=127.0.0.1,1;Initial Catalog=galmelix;User ID=sa;Password=stand-in;Connect Timeout=5");
            // A read, a single write and a write to all employees must each let the SqlException
            // through.
            try
            {
                Assert.Throws<SqlException>(() => Options.GetDealerOption(OptionDefinitions.Outlook, 503));
                Assert.Throws<SqlException>(() => Options.SetDealerOption(OptionDefinitions.Outlook, 503, "x"));
                Assert.Throws<SqlException>(() => Options.SetAllEmployeeOption(OptionDefinitions.AutoResponder, OptionDefinitions.EmailRREmpDisabled, 503, true));
            }
            finally
            {
                // Restoring in finally puts the string back even when an assertion fails;
                // otherwise later Options tests would fail too.
                key.SetValue("Production", production);
                key.Close();
            }
        }
    }

    public class CouponsTests
    {
        [Fact]
        public void SetsAndReadsADealersCoupon()
        {
            // Setting the same coupon twice leaves the later value, and a coupon type never set
            // reads as null.
            Coupons.SetDealerCouponValue(CouponTypes.V0_5M_OilChange, 601, "$19.95");
            Coupons.SetDealerCouponValue(CouponTypes.V0_5M_OilChange, 601, "$17.95");

            Assert.Equal("$17.95", Coupons.GetDealerCoupon(CouponTypes.V0_5M_OilChange, 601));
            Assert.Null(Coupons.GetDealerCoupon(CouponTypes.V0_5M_TireRotation, 601));
        }
    }

    public class DealerTreeTests
    {
        /// <summary>
        /// Inserts a dealer under the given parent, or at the top when parent is null (Db sends
        /// null as DBNull), and returns its identity.
        /// </summary>
        static int Dealer(string id, object parent)
        {
            return Db.Insert("INSERT INTO Dealers (DealerID, Name, ParentDealerID) VALUES (@p0, @p1, @p2)", id, "Dealer " + id, parent);
        }

        /// <summary>
        /// Flattens rows to position:level:dealer-id so a whole listing compares in one assertion.
        /// </summary>
        static string Rows(DataTable t)
        {
            return string.Join(" ", t.Rows.Cast<DataRow>().Select(r => r["position"] + ":" + r["level"] + ":" + r["CharDealerId"]));
        }

        [Fact]
        public void ListsChildrenParentsAndBoth()
        {
            int top = Dealer("TTOP", null);
            int mid = Dealer("TMID", top);
            int leaf = Dealer("TLF1", mid);
            Dealer("TLF2", mid);
            Dealer("TSIB", top);

            // The listing starts with the dealer itself at level 1, and position counts up in row
            // order: TMID 1:1, then its two leaves 2:2 and 3:2.
            Assert.Equal("1:1:TMID 2:2:TLF1 3:2:TLF2", Rows(DealerTree.GetChildDealers(mid)));
            // Parents run from the top down to the dealer itself, so the leaf comes third at level
            // 3.
            Assert.Equal("1:1:TTOP 2:2:TMID 3:3:TLF1", Rows(DealerTree.GetParentDealers(leaf)));
            // The chain above the dealer plus its children: TLF2 joins at position 4 and level 3,
            // and TSIB doesn't appear because it isn't in either part.
            Assert.Equal("1:1:TTOP 2:2:TMID 3:3:TLF1 4:3:TLF2", Rows(DealerTree.GetParentsAndChildrenOfDealer(mid)));
            // every top dealer with everything under it, numbered from 1
            DataTable all = DealerTree.GetChildDealers();
            // Other tests also make dealers, so only the unbroken numbering and this tree's slice
            // are checked, with Contains rather than Equal.
            Assert.Equal(Enumerable.Range(1, all.Rows.Count), all.Rows.Cast<DataRow>().Select(r => (int)r["position"]));
            Assert.Contains("1:TTOP 2:TMID 3:TLF1 3:TLF2 2:TSIB", string.Join(" ", all.Rows.Cast<DataRow>().Select(r => r["level"] + ":" + r["CharDealerId"])));
        }
    }
}
