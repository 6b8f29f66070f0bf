/*
 * Checks that DBConnection picks its connection string from the registry by type, by command-line
 * style arguments, or takes a given string as it is, and that a type with no registered value
 * throws. The expected strings are read fresh from the same registry key under the current-config
 * hive, so the test holds whatever strings are stored there.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace GalmeLix.Tests
{
    public class DBConnectionTests
    {
        /// <summary>
        /// Reads one named value from the connection-strings key; if the key is absent, OpenSubKey
        /// returns null and the test fails with a NullReferenceException rather than an assertion.
        /// </summary>
        static string Registered(string name)
        {
            return (string)Registry.CurrentConfig.OpenSubKey("Software\\Zenvoria\\Connection Strings").GetValue(name);
        }

        [Fact]
        public void PicksTheConnectionStringByTypeArgumentsOrGivenString()
        {
            Assert.Equal(Registered("Development"), new DBConnection(DBConnectionType.Development).ConnString);
            // With no argument the production string is chosen.
            Assert.Equal(Registered("Production"), new DBConnection().ConnString);
            // In an argument list, "-dev" selects development even when it isn't first; the "x"
            // before it is passed over.
            Assert.Equal(Registered("Development"), new DBConnection(new[] { "x", "-dev" }).ConnString);
            Assert.Equal(Registered("Testing"), new DBConnection(new[] { "-test" }).ConnString);
            // An empty argument list falls back to production, the same as the parameterless
            // constructor.
            Assert.Equal(Registered("Production"), new DBConnection(new string[0]).ConnString);
            // A given string is used whatever the type, and it is checked on the Connection itself
            // rather than on ConnString.
            Assert.Equal("Data Source=elsewhere", new DBConnection(DBConnectionType.Testing, "Data Source=elsewhere").Connection.ConnectionString);

            // Opening the testing connection shows that the registered testing string reaches a
            // live server.
            var conn = new DBConnection(DBConnectionType.Testing).Connection;
            conn.Open();
            Assert.Equal(System.Data.ConnectionState.Open, conn.State);
            conn.Close();
        }

        [Fact]
        public void TypeWithNoValueThrows()
        {
            Assert.Throws<ArgumentException>(() => new DBConnection(DBConnectionType.Unknown));
        }
    }
}
