/*
 * Rates an email for spam by running four checks on its HTML body and subject: body text and spam
 * words, image weight, subject wording, and link count. Each check either sets its flag field to 1
 * or takes points off SpamScore, which starts at 10. EmailSpamFlagsRate returns the score followed
 * by the four flags. Word lists and image sizes come from stored procedures through the static
 * data methods. StripHTML turns the HTML into space-separated text before words are compared. The
 * fields are never reset, so an instance carries totals and deductions from one call into the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalmeLix;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Resources;
using System.Text.RegularExpressions;

namespace GalmeLix
{
    public class EmailSpamFlags
    {
        /// <summary>
        /// The deductions are 2 or 5 for the body, 3 for images, 1 for the subject and 1 for links.
        /// The score therefore ends between 0 (10-5-3-1-1) and 10.
        /// </summary>
        private int SpamScore = 10;
        private double EmailKiloSize;
        /// <summary>
        /// This running image total grows with each ImageSizes call and is compared against 120.
        /// </summary>
        private  double totalSize = 0;
        private int BodyChar;
        /// <summary>
        /// Each check flag stays 0 unless its check passes and sets it to 1.
        /// </summary>
        private int EmailSizeCheck = 0;
        private  int ImageSizeCheck = 0;
        private int SubjectSizeCheck = 0;
        private  int LinkCountCheck = 0;
        
        /// <summary>
        /// The checks are independent and run in this order against the shared fields. An email
        /// that passes everything returns {"10","1","1","1","1"}.
        /// </summary>
        public  string[] EmailSpamFlagsRate(string Content, string Subject)
        {
            EmailSize(Content, Subject);
            ImageSizes(Content, Subject);
            SubjectSize(Content, Subject);
            LinkCount(Content, Subject);

            return new string[] { SpamScore.ToString(), EmailSizeCheck.ToString(), ImageSizeCheck.ToString(), SubjectSizeCheck.ToString(), LinkCountCheck.ToString() };

        }

        /// <summary>
        /// The body passes only when it has at least 500 non-whitespace text characters, fewer than
        /// two unexcused all-caps words, and no spam-word hits. A long, calm body with only light
        /// spam weight (1 to 4) loses 2 points. Anything else loses 5.
        /// </summary>
        public void EmailSize(string Content, string Subject)
        {

            Int32 Contentbyte = System.Text.Encoding.Unicode.GetByteCount(Content);
            // The UTF-16 byte count is divided by 1024. For example, 2048 characters give 4096
            // bytes, which is 4.0.
            EmailKiloSize = Contentbyte / 1024d;
            
            // BodyChar counts the characters left after removing the HTML and all whitespace.
            BodyChar = System.Text.RegularExpressions.Regex.Replace(StripHTML(Content), @"\s+", "").Length;

            string content = Content;
            string hold = "", holdbody ="", holddesc ="";
            int hcount = 0, indexh = 0;
            
            // The skip of 5 moves past `alt="`. For example, `alt="Red car"` found at index 10
            // yields text from index 15 up to the next double quote. Math.Min keeps the IndexOf
            // start inside the string when the match sits at the very end.
            foreach (Match m in Regex.Matches(content, "alt="))
            {
                indexh = m.Index + 5;
                hcount = content.IndexOf("\"", Math.Min(indexh, content.Length)) - indexh;
                // an attribute with no closing double quote after it has no text to take
                if (hcount < 0) continue;
                hold = content.Substring(indexh, hcount);
                holdbody = holdbody + " " + hold;
            }

            foreach (Match m in Regex.Matches(content, "title="))
            {
                // The skip of 7 moves past `title="`. The text runs to the next double quote.
                indexh = m.Index + 7;
                hcount = content.IndexOf("\"", Math.Min(indexh, content.Length)) - indexh;
                if (hcount < 0) continue;
                hold = content.Substring(indexh, hcount);
                holddesc = holddesc + " " + hold;
            }

            string words;
            bool isInt;
            int Spamchecking = 0;

           
            string bodyText = StripHTML(Content);
            // Alt and title text are added so that all-caps words in image descriptions count as
            // well.
            if (!string.IsNullOrEmpty(holdbody) && holdbody != "")
            {
                bodyText = bodyText + " " + holdbody;
            }

            if (!string.IsNullOrEmpty(holddesc) && holddesc != "")
            {
                bodyText = bodyText + " " + holddesc;
            }

            // Runs of spaces produce empty pieces. The length check below drops these pieces.
            string[] contentlist = bodyText.Split(' ');
            DataSet dsUpperWord = GetUpperWordsExclude(false);
            Boolean isin = false;
            foreach (string sentence in contentlist)
            {

                // After non-alphanumerics are stripped, a token counts when it has 3 or more
                // characters, no digit, and is all uppercase. For example, "FREE!!" becomes "FREE"
                // and counts unless the exclusion list holds exactly "FREE". The comparison is
                // case-sensitive.
                words = Regex.Replace(sentence, "[^0-9a-zA-Z]+", "");

                if (words.Length > 2)
                {
                    isInt = Regex.IsMatch(words.Trim(), @"\d");
                    if (isInt == false && words == words.ToUpper())
                    {
                        foreach (DataRow row in dsUpperWord.Tables[0].Rows)
                        {
                            if (row["Word"].ToString() ==  words)
                            {
                                isin = true;
                            }
                        }
                        if (!isin)
                        {
                            Spamchecking = Spamchecking + 1;
                        }
                    }

                }

                // The flag is reset for each token, so one excluded word does not excuse the
                // tokens after it.
                isin = false;

            }

            int SpamScore2 = 0;
            string nongoodwords = "";
            int SpamWeight = 0;


            // Spam-word matching sees alt text but not title text.
            string newcontent = "";
            if (!string.IsNullOrEmpty(holdbody) && holdbody != "")
                newcontent = "<div>" + Content + " " + holdbody + "</div>";
            else
                newcontent = "<div>" + Content + "</div>";
            // &rsquo; becomes an apostrophe before stripping so that contractions survive.
            // Remaining ampersands become spaces.
            newcontent = StripHTML(newcontent.Replace("&rsquo;", "'"));
            newcontent = newcontent.Replace("&", " ");
            string[] splitcontent = newcontent.Split(' ');
            
            DataSet dsSpamWords = GetSpamWords(false);
            string tempword = "", tempstring = "";
            
            foreach (DataTable table in dsSpamWords.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    words = newcontent;
                    tempstring = "";
                    // The content keeps only those of these punctuation marks that appear in the
                    // current spam word. For example, the word "100%" keeps % so that it can
                    // match.
                    string[] exc = { "-", "'", "$", ":", "%", "?" };
                    foreach (string ex in exc)
                    {
                        if (row["word"].ToString().IndexOf(ex) > -1)
                        {
                            tempstring += ex;
                        }
                    }
                    words = Regex.Replace(newcontent, "[^0-9A-Za-z " + tempstring + "]", "");
                    splitcontent = words.Split(' ');
                    // When SpamPhrase is "0", the row is a single word matched case-insensitively
                    // against whole tokens. Each occurrence adds its weight, but SpamScore2 rises
                    // once per word. For example, weight 2 appearing 3 times adds 6 to SpamWeight
                    // and 1 to SpamScore2.
                    if (row["SpamPhrase"].ToString() == "0")
                    {
                        Predicate <string> equalCase = delegate(string element)
                            {
                                return String.Equals(element.ToLower(), row["Word"].ToString().ToLower());
                            };
                        string[] SpamCheck = Array.FindAll(splitcontent, equalCase);

                        if (SpamCheck.Length > 0)
                        {
                            SpamScore2++;
                            
                            if (nongoodwords == "")
                                nongoodwords = row["Word"].ToString();
                            else
                                nongoodwords = nongoodwords + ", " + row["Word"].ToString();
                            SpamWeight = SpamWeight + (Convert.ToInt32(row["spamweight"]) * SpamCheck.Length);
                        }
                    }
                    else
                    {

                        // Phrases are matched at their first case-insensitive occurrence only. The
                        // span from the preceding space to the following space must equal the
                        // phrase. For example, "act now" hits in "please act now today" but not in
                        // "react now".
                        if (words.ToLower().IndexOf(row["Word"].ToString().ToLower()) > -1)
                        {

                            int gwordindex = words.ToLower().IndexOf(row["Word"].ToString().ToLower());
                            int gwordlen = row["Word"].ToString().ToLower().Length;
                            int beginspace = words.ToLower().LastIndexOf(" ", gwordindex) + 1;
                            int endspace = words.ToLower().IndexOf(" ", beginspace + gwordlen);


                            tempword = words.ToLower().Substring(gwordindex, gwordlen).Trim();
                            tempstring = words.ToLower().Substring(beginspace, (endspace - beginspace)).Trim();
                            if (tempword == tempstring)
                            {
                                SpamScore2++;
                                if (nongoodwords == "")
                                    nongoodwords = row["Word"].ToString();
                                else
                                    nongoodwords = nongoodwords + ", " + row["Word"].ToString();
                                SpamWeight = SpamWeight + Convert.ToInt32(row["spamweight"]);
                            }
                        }
                       
                    }
                }
            }

            // "$$" anywhere in the raw content adds weight 5. That alone pushes SpamWeight past
            // the 1–4 band and forces the 5-point deduction.
            if (Content.IndexOf("$$") > -1)
            {
                SpamWeight = SpamWeight + 5;
                SpamScore2++;
            }
            
            // For example, 600 characters, one caps word and one hit of weight 3 take the middle
            // branch, leaving SpamScore 8. A hit whose weight is 0 still makes SpamScore2 nonzero
            // and leads to the 5-point deduction.
            if (BodyChar >= 500 && Spamchecking < 2 && SpamScore2 == 0)
            {
                EmailSizeCheck = 1;
            }
            else if (BodyChar >= 500 && Spamchecking < 2 && (SpamWeight > 0 && SpamWeight < 5))
            { SpamScore = SpamScore - 2; }
            else
            { SpamScore = SpamScore - 5; }
            
        }
        
        /// <summary>
        /// Image weight is the sum of stored sizes for handler-served images plus 2 for each fixed
        /// image address. A total of 120 or less passes; otherwise 3 points are taken off.
        /// </summary>
        public void ImageSizes(string Content, string Subject)
        {
            string content = Content;
            string list = "";

            // Whitespace is removed first, so addresses split across lines still match and the ID
            // digits sit directly after the path.
            content = Regex.Replace(content, @"\s+", "");

            foreach (Match m in Regex.Matches(content, "emailimagedownload.ashx/"))
            {
                string numb = "";
                int l = 1;
                bool isnum = true;
                // The substring grows one character at a time while it still parses as an integer,
                // so l ends two past the digit count. For example, "123?" parses at l=1, 2 and 3,
                // fails at 4, and leaves l=5, so l-2=3 gives "123". A path followed by no digit
                // appends an empty ID.
                while (isnum == true)
                {
                    numb = content.Substring(m.Index + 24, l);
                    isnum = Int32.TryParse(numb, out Int32 n);
                    l += 1;
                }
                // The list is semicolon-separated with a leading semicolon, for example
                // ";123;456".
                list = list + ";" + content.Substring(m.Index + 24, l - 2);
            }

            DataTable dbTable = GetEmailImageSize(list);
            foreach (DataRow row in dbTable.Rows)
            {

                // Each row's Imagesize is divided by 1024 before it is added. For example, two
                // rows of 51200 add 100, and one fixed image brings the total to 102, which
                // passes.
                totalSize = totalSize + (Convert.ToDouble(row["Imagesize"]) / 1024);

            }
            
           // Each occurrence of each of these three addresses counts as 2 toward the total.
           foreach (Match m in Regex.Matches(content, "http://media.example/images/Sales-App"))
            {
                totalSize = totalSize + 2;
                
            }
           foreach (Match m in Regex.Matches(content, "http://media.example/images/Driving-Directions"))
           {

               totalSize = totalSize + 2;
            
           }

           foreach (Match m in Regex.Matches(content, "http://media.example/images/Vehicle-Search"))
           {

               totalSize = totalSize + 2;
            
           }

            if (totalSize <= 120)
            {
                ImageSizeCheck = 1;
                }
                else
                { SpamScore = SpamScore - 3; }
        }

        /// <summary>
        /// The subject passes only if it is at most 50 characters long, contains no subject spam
        /// word or phrase, has at most one non-alphanumeric character besides whitespace, is not
        /// all digits, and has no unexcused all-caps word. Otherwise 1 point is taken off.
        /// </summary>
        public void SubjectSize(string Content, string Subject)
        {
            string words = Subject;
            int LengthOfSubject = Subject.Length;
            int Spamchecking = 0;
            string LittleSpamFound = "";

            // All subject-list rows are treated alike with the phrase-style space-boundary test,
            // whatever their SpamPhrase value.
            DataSet dsSpamWords = GetSpamWords(true);
            List<string> gwords = new List<string>();

            foreach (DataRow row in dsSpamWords.Tables[0].Rows)
            {
                gwords.Add(row["Word"].ToString());
            }

            string  index1 = "", StringFound = "";
            foreach (string word in gwords)
            {
                words = Subject;
                string ex ="";
                string[] exclude = { "-","'","$",":","%","?" };
                foreach (string exclu in exclude)
                {
                    if (word.IndexOf(exclu) > -1)
                    {
                        ex += exclu;
                    }
                }
                words = Regex.Replace(words, "[^0-9A-Za-z " + ex + "]", "");

                if (words.ToLower().IndexOf(word.ToLower()) > -1)
                {
                    int gwordindex = words.ToLower().IndexOf(word.ToLower());
                    int gwordlen = word.ToLower().Length;
                    int beginspace = words.ToLower().LastIndexOf(" ", gwordindex) + 1;
                    int endspace = words.ToLower().IndexOf(" ", beginspace + gwordlen);
                    // When no space follows the match, the end of the subject counts as the
                    // boundary. For example, in "Win big today" the word "win" spans 0..3 and
                    // hits. In "Winner" the span is "winner", so it does not hit.
                    if (endspace < 0)
                        endspace = words.Length;

                    index1 = words.ToLower().Substring(gwordindex, gwordlen).Trim();
                    StringFound = words.ToLower().Substring(beginspace, (endspace - beginspace)).Trim();
                    if (index1 == StringFound)
                    {
                        Spamchecking++;
                        if (LittleSpamFound == "")
                            LittleSpamFound = word;
                        else
                            LittleSpamFound = LittleSpamFound + ", " + word;
                    }
                }
            }

            int SpamScore2 = 0;
            string words2 = StripHTML(Subject);
            string[] SubjectSpam = words2.Split(' ');
            // The caps check uses the same exclusion list as the body (SubjectExclusive false) and
            // the same rules: 3 or more letters, no digit, all uppercase.
            DataSet dsUpperWord = GetUpperWordsExclude(false);
            string words3;
            Boolean isin = false;
            bool isInt;

            foreach (string sentence in SubjectSpam)
            {

                words3=Regex.Replace(sentence, "[^0-9a-zA-Z]+", "");
                 
                if (words3.Length > 2)
                {
                    isInt = Regex.IsMatch(words3.Trim(), @"\d");
                    if (isInt == false && words3 == words3.ToUpper())
                    {
                        foreach (DataRow row in dsUpperWord.Tables[0].Rows)
                        {
                            if (row["Word"].ToString() == words3)
                            {
                                isin = true;
                            }
                        }
                        if (!isin)
                        {
                            SpamScore2 = SpamScore2 + 1;
                        }
                    }
                    

                }

                isin = false;

            }

            string New = Regex.Replace(Subject, @"\s+", "");
            // This counts symbols and punctuation once whitespace is gone. For example, "Sale!!
            // Now" becomes "Sale!!Now": 9 characters minus 7 alphanumerics gives 2, which fails
            // the at-most-1 rule.
            var numofWords = New.Length - New.Count(Char.IsLetterOrDigit);

            // result stays true only if every character is numeric. An empty subject also leaves
            // it true, so both all-digit and empty subjects fail.
            bool result = true;

            foreach (char Column in New)
            {
                try
                {
                    if (result)
                        result = Char.IsNumber(Column);
                }
                catch (Exception e)
                {
                    result = false;
                }
            }

            if (LengthOfSubject <= 50 && Spamchecking == 0  && numofWords <= 1 && result == false && SpamScore2 == 0 )
            {
                SubjectSizeCheck = 1;
            }
            else
            {
                SpamScore = SpamScore - 1;
            }
            
        }

        /// <summary>
        /// Counts "&lt;img" and "&lt;a href" occurrences and passes when there are 4 or fewer in
        /// total; otherwise 1 point is taken off.
        /// </summary>
        public void LinkCount(string Content, string Subject)
        {
            int countofLinks = 0;
            // Occurrences are counted by the length removed divided by the pattern length. For
            // example, three "<img" remove 12 characters, and 12/4 gives 3. The match is
            // case-sensitive, so "<IMG" and "<A HREF" are not counted.
            int imagelink = Content.Length - Content.Replace("<img", "").Length;
            int linklink = Content.Length - Content.Replace("<a href", "").Length;

            imagelink = imagelink / 4;
            linklink = linklink / 7;
            
            countofLinks = linklink + imagelink ;

            if (countofLinks <= 4)
            {
                LinkCountCheck = 1;
            }
            else
            {
                SpamScore = SpamScore - 1;
            }
        }

        /// <summary>
        /// Reduces HTML to space-separated text. It turns breaks, tabs and &amp;nbsp; into spaces,
        /// replaces tags with spaces, maps common entities, and blanks any other short entity. Any
        /// exception, including a null source, returns a fixed non-empty string instead of
        /// throwing, so callers still get text to scan.
        /// </summary>
        public static string StripHTML(string source)
        {
            try
            {
                string result;

                // Replace line breaks with space
                // because browsers inserts space
                result = source.Replace("\r", " ");
                result = result.Replace("&nbsp;", " ");
                result = result.Replace("<div>", " ");
                result = result.Replace("</div>", " ");
                // Replace line breaks with space
                // because browsers inserts space
                result = result.Replace("\n", " ");
                result = result.Replace("\t", " ");
                // Runs of spaces collapse to one space here, before the tags are removed.
                result = Regex.Replace(result, @"( )+", " ");
                result = Regex.Replace(result,
                                       @"<( )*head([^>])*>", " ",
                                       RegexOptions.IgnoreCase);
                result = Regex.Replace(result,
                                       @"(<( )*(/)( )*head( )*>)", " ",
                                       RegexOptions.IgnoreCase);
                result = Regex.Replace(result,
                                       @"(<head>).*(</head>)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"<( )*script([^>])*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(<( )*(/)( )*script( )*>)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(<script>).*(</script>)", " ",
                                       RegexOptions.IgnoreCase);


                result = Regex.Replace(result,
                                       @"<( )*style([^>])*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(<( )*(/)( )*style( )*>)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(<style>).*(</style>)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"<( )*td([^>])*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"<( )*br( )*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"<( )*li( )*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"<( )*div([^>])*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"<( )*tr([^>])*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"<( )*p([^>])*>", " ",
                                       RegexOptions.IgnoreCase);


                // Every remaining tag becomes a space, which keeps words on either side of a tag
                // apart.
                result = Regex.Replace(result,
                                       @"<[^>]*>", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @" ", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&bull;", " * ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&lsaquo;", "<",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&rsaquo;", ">",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&trade;", "(tm)",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&frasl;", "/",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&lt;", "<",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&gt;", ">",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&copy;", "(c)",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"&reg;", "(r)",
                                       RegexOptions.IgnoreCase);

                // This runs after the named entities so those keep their mapped text. Any other
                // ampersand-to-semicolon span of 2 to 6 characters becomes a space.
                result = Regex.Replace(result,
                                       @"&(.{2,6});", " ",
                                       RegexOptions.IgnoreCase);
                result = result.Replace("\n", " ");

                result = Regex.Replace(result,
                                       @"(\r)( )+(\r)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(\t)( )+(\t)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(\t)( )+(\r)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(\r)( )+(\t)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(\r)(\t)+(\r)", " ",
                                       RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                                       @"(\r)(\t)+", " ",
                                       RegexOptions.IgnoreCase);


                string breaks = "\r\r\r";
                string tabs = "\t\t\t\t\t";
                // Each pass widens both patterns by one trailing space. The number of passes is
                // bounded by the current length of the result, which shrinks as replacements
                // happen.
                for (int index = 0; index < result.Length; index++)
                {
                    result = result.Replace(breaks, " ");
                    result = result.Replace(tabs, " ");
                    breaks += " ";
                    tabs += " ";
                }

                return result;
            }
            catch
            {
                return "Alex Rulez";
            }
        }

        /// <summary>
        /// Runs the stored procedure with the bit flag and fills a table named UpperWords. Callers
        /// read it as Tables[0] and compare its Word column exactly.
        /// </summary>
        public static DataSet GetUpperWordsExclude(Boolean SubjectExclusive)
        {
            DBConnection db = new DBConnection();
            SqlConnection DBConn = db.Connection;
            SqlDataAdapter DBAdapter = new SqlDataAdapter("SpamChecker_GetUpperWordsExclude", DBConn);
            DBAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter CommandParm = new SqlParameter("@SubjectExclusive", SqlDbType.Bit);
            CommandParm.Value = SubjectExclusive;
            DBAdapter.SelectCommand.Parameters.Add(CommandParm);
            DataSet DBDataSet = new DataSet();
            DBAdapter.Fill(DBDataSet, "UpperWords");
            DBConn.Close();
            return DBDataSet;
        }

        /// <summary>
        /// Callers read the Word, SpamPhrase and spamweight columns. spamweight must convert to
        /// Int32, or Convert.ToInt32 throws in EmailSize.
        /// </summary>
        public static DataSet GetSpamWords(Boolean SubjectExclusive)
        {
            DBConnection db = new DBConnection();
            SqlConnection DBConn = db.Connection;
            SqlDataAdapter DBAdapter = new SqlDataAdapter("SpamChecker_GetSpamWords", DBConn);
            DBAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter CommandParm = new SqlParameter("@SubjectExclusive", SqlDbType.Bit);
            CommandParm.Value = SubjectExclusive;
            DBAdapter.SelectCommand.Parameters.Add(CommandParm);
            DataSet DBDataSet = new DataSet();
            DBAdapter.Fill(DBDataSet, "SpamWords");
            DBConn.Close();
            return DBDataSet;
        }

        /// <summary>
        /// Passes the semicolon-separated ID list as a VarChar(1000) and returns the filled table
        /// directly. ImageSizes reads its Imagesize column.
        /// </summary>
        public static DataTable GetEmailImageSize(string EmailImageIDList )
        {

            DBConnection db = new DBConnection();
            SqlConnection DBConn = db.Connection;
            SqlDataAdapter DBAdapter = new SqlDataAdapter("Employee_GetEmailImageSizes", DBConn);
            DBAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter EmailImageIDParm = new SqlParameter("@EmailImageIDList", SqlDbType.VarChar, 1000);
            EmailImageIDParm.Value = EmailImageIDList;
            DBAdapter.SelectCommand.Parameters.Add(EmailImageIDParm);
            DataTable DBDataTable = new DataTable();
            DBAdapter.Fill(DBDataTable);
            return DBDataTable;
        }

    }
}
