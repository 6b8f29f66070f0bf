/*
 * Checks the five results EmailSpamFlagsRate returns as strings for a body and subject: a score
 * that starts at 10 and loses points, then four pass-or-fail flags. Of those flags, the third
 * weighs image sizes, the fourth the subject, and the fifth links together with images. The static
 * constructor seeds weighted spam words, an excluded capitalised word and two image rows. The
 * image checks look those rows up by the ids embedded in image URLs.
 */
using System.Linq;
using Xunit;

namespace GalmeLix.Tests
{
    public class EmailSpamFlagsTests
    {
        /// <summary>
        /// Identities of the two image rows, which go into the image URLs so the size check can
        /// find their sizes.
        /// </summary>
        static readonly int SmallImage, LargeImage;

        static EmailSpamFlagsTests()
        {
            // Seeds the weighted words and phrases the score and subject checks look for.
            Db.Exec("INSERT INTO SpamWords (Word, SpamWeight, SpamPhrase, SubjectExclusive) VALUES ('winner', 3, 0, false), ('act now', 2, 1, false), ('free', 1, 0, true)");
            // BMW is excluded, so the capitalised BMW in the standard body costs no points.
            Db.Exec("INSERT INTO UpperWordsExclude (Word, SubjectExclusive) VALUES ('BMW', false)");
            SmallImage = Db.Insert("INSERT INTO EmailImages (ImageSize) VALUES (10240)");
            LargeImage = Db.Insert("INSERT INTO EmailImages (ImageSize) VALUES (204800)");
        }

        /// <summary>
        /// Thirteen repeats of a sentence make the body long enough to escape the short-body
        /// penalty; the extra text goes after them, followed by the small listed image with alt
        /// text.
        /// </summary>
        static string Body(string extra)
        {
            return "<div>" + string.Concat(Enumerable.Repeat("Thank you for visiting our BMW dealership this week. ", 13)) + extra +
                "<img src=\"http://crm.example/emailimagedownload.ashx/" + SmallImage + "\" alt=\"Our showroom\"></div>";
        }

        static string[] Rate(string content, string subject)
        {
            return new EmailSpamFlags().EmailSpamFlagsRate(content, subject);
        }

        [Fact]
        public void CleanEmailKeepsTheFullScore()
        {
            // A clean body with one link keeps 10 and passes all four flags.
            Assert.Equal(new[] { "10", "1", "1", "1", "1" }, Rate(Body("<a href=\"http://crm.example\">Visit us</a>"), "Thanks for your visit"));
        }

        [Fact]
        public void SpammyEmailFailsEveryCheck()
        {
            string links = string.Concat(Enumerable.Repeat("<a href=\"http://x.example\">GO HERE</a>", 5));
            string content = "You are a WINNER <img src=\"http://crm.example/emailimagedownload.ashx/" + LargeImage + "\">" + links;
            // A large image, five links, capitals, a spam word and a punctuated subject containing
            // "free" bring every result to zero.
            Assert.Equal(new[] { "0", "0", "0", "0", "0" }, Rate(content, "Get it free!!!"));
        }

        [Fact]
        public void SizeAndCapitalsRules()
        {
            // a long body with a light spam word loses 2, a heavy one or "$$" loses 5
            Assert.Equal("8", Rate(Body("Be a winner "), "Hello")[0]);
            // The phrase "act now", weight 2, costs the same 2 points here as "winner".
            Assert.Equal("8", Rate(Body("Please act now "), "Hello")[0]);
            // Two hits of "winner" cost 5, the same as "$$".
            Assert.Equal("5", Rate(Body("Be a winner and a winner "), "Hello")[0]);
            Assert.Equal("5", Rate(Body("Save $$ "), "Hello")[0]);
            // two capitalised words that are not excluded
            Assert.Equal("5", Rate(Body("BIG SALE "), "Hello")[0]);
            // a short body
            Assert.Equal("5", Rate("<div>Short note</div>", "Hello")[0]);
        }

        [Fact]
        public void ImageSubjectAndLinkRules()
        {
            // the listed image sizes, and 2 KB for each stock image, count towards 120 KB
            string stock = string.Concat(Enumerable.Repeat("<img src=\"http://media.example/images/Sales-App.png\">", 60));
            Assert.Equal("0", Rate(Body(stock), "Hello")[2]);
            // Fifty stock images make 100 KB, and with the 10 KB listed image that is 110 KB,
            // which passes; sixty make 130 KB and fail. Each repeat has the same length, so the
            // substring holds exactly fifty.
            Assert.Equal("1", Rate(Body(stock.Substring(0, stock.Length / 60 * 50)), "Hello")[2]);
            // long, punctuated, numeric, capitalised or spammy subjects
            Assert.Equal("0", Rate(Body(""), new string('a', 51))[3]);
            Assert.Equal("0", Rate(Body(""), "Hello, there!")[3]);
            Assert.Equal("0", Rate(Body(""), "12345")[3]);
            Assert.Equal("0", Rate(Body(""), "Hello FRIEND")[3]);
            Assert.Equal("0", Rate(Body(""), "A free gift")[3]);
            // links and images together
            string fourLinks = string.Concat(Enumerable.Repeat("<a href=\"http://x.example\">x</a>", 4));
            // Four links alongside the body's image fail the link check, where the clean body's
            // single link passed.
            Assert.Equal("0", Rate(Body(fourLinks), "Hello")[4]);
        }

        [Fact]
        public void AltOrTitleWithNoClosingDoubleQuoteIsPassedOver()
        {
            // The unquoted alt and the single-quoted title are passed over without error; the
            // short body loses 5 and the second flag reads 0.
            Assert.Equal(new[] { "5", "0", "1", "1", "1" }, Rate("<div>Short note <img alt=logo.png> <b title='Hi'>x</b></div>", "Hello"));
        }

        [Fact]
        public void StripHtmlLeavesTheText()
        {
            // Each tag becomes a space, &nbsp; a space and &copy; "(c)": the div and b tags give
            // the two leading spaces, and the closing b tag plus &nbsp; give the two before
            // "world".
            Assert.Equal("  Hello  world (c) ", EmailSpamFlags.StripHTML("<div><b>Hello</b>&nbsp;world &copy;</div>"));
        }
    }
}
