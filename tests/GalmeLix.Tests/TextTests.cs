/*
 * Checks three text helpers by worked examples. WrapTextEmails.Wrap must break lines at 75
 * characters and leave quoted lines alone. ParseName.Parse must split person names into first
 * name, middle initial, last name and suffix, keep company names whole, and return null for other
 * shapes. ParseCsv.Parse must read a file into rows of fields.
 */
using System.IO;
using Xunit;

namespace GalmeLix.Tests
{
    public class WrapTextEmailsTests
    {
        [Fact]
        public void WrapsLongLinesAt75AndKeepsQuotes()
        {
            // Twelve 9-letter words joined by spaces make 119 characters, and each word with its
            // space takes 10.
            string words = string.Join(" ", System.Linq.Enumerable.Repeat("abcdefghi", 12));
            string quoted = ">" + new string('q', 100);

            string[] lines = WrapTextEmails.Wrap("short line\n" + words + "\n" + quoted).Split('\n');

            // Seven words with their spaces fill 70 characters, and an eighth word would reach 79,
            // so the break comes after seven and keeps the trailing space. The 101-character line
            // starting with '>' stays unbroken.
            Assert.Equal(new[] { "short line", "abcdefghi abcdefghi abcdefghi abcdefghi abcdefghi abcdefghi abcdefghi ", "abcdefghi abcdefghi abcdefghi abcdefghi abcdefghi", quoted }, lines);
        }

        [Fact]
        public void WordLongerThanALineStandsAlone()
        {
            string word = new string('w', 80);
            // The 80-character word cannot fit in 75, so it gets a line of its own, and "a b "
            // keeps its trailing space.
            Assert.Equal("a b \n" + word + "\nc", WrapTextEmails.Wrap("a b " + word + " c"));
        }
    }

    public class ParseNameTests
    {
        static string Parts(string name)
        {
            ParsedOutName p = ParseName.Parse(name);
            // Empty fields show as nothing between the bars, and a null parse stays null.
            return p == null ? null : string.Join("|", p.FirstName, p.MiddleInitial, p.LastName, p.Suffix);
        }

        [Fact]
        public void SplitsTheNameForms()
        {
            Assert.Equal("John|Q|Public|", Parts("John Quincy Public"));
            Assert.Equal("John||Public|", Parts("John Public"));
            // The comma form puts the last name first and reduces the middle name to its initial.
            Assert.Equal("John|Q|Public|", Parts("Public, John Quincy"));
            // a doubled space is one gap
            Assert.Equal("John|Q|Public|", Parts("John  Quincy Public"));
            Assert.Equal("John|Q|Public|", Parts("Public, John  Quincy"));
            Assert.Equal("John||Public|", Parts("Public; John"));
            // The suffix loses its period, "(III)" below loses its parentheses, and "& Mary" is
            // dropped.
            Assert.Equal("John||Public|Jr", Parts("John Public Jr."));
            Assert.Equal("John||Public|III", Parts("Public, John (III)"));
            Assert.Equal("John||Smith|", Parts("Smith, John & Mary"));
        }

        [Fact]
        public void CompanyIsNotSplitAndOddNamesGiveNull()
        {
            ParsedOutName company = ParseName.Parse("Acme Motors Inc.");
            Assert.Equal("Acme Motors Inc.", company.OriginalName);
            // With a company ending such as "Inc.", the whole name lands in FirstName and LastName
            // is empty.
            Assert.Equal("Acme Motors Inc.|", company.FirstName + "|" + company.LastName);
            Assert.Null(ParseName.Parse("Cher"));
            // A single word and four words both fall outside the accepted name shapes.
            Assert.Null(ParseName.Parse("One Two Three Four"));
        }
    }

    public class ParseCsvTests
    {
        [Fact]
        public void ReadsEveryLineAsARow()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "name,city\n\"Doe, Jane\",Springfield\nBob,\"Dover, DE\"\n");

            string[][] rows = ParseCsv.Parse(file);

            // Quoted fields keep their inner commas, and the trailing newline adds no empty fourth
            // row.
            Assert.Equal(new[] { new[] { "name", "city" }, new[] { "Doe, Jane", "Springfield" }, new[] { "Bob", "Dover, DE" } }, rows);
            // Parsing leaves the source file in place.
            Assert.True(File.Exists(file));
        }
    }
}
