using System;

namespace GalmeLix
{
    /// <summary>
    /// This class is used to return a parsed name provided in an unformatted string
    /// </summary>
    public class ParsedOutName
    {

        #region Public Variables

        //original name that was used to parse out names
        private string _originalName;

        //first name that was parsed out
        private string _firstName;

        //middle initial parsed out
        private string _middleInitial;

        //last name parsed out
        private string _lastName;

        //Suffix found (Sir, etc.)
        private string _suffix;

        #endregion

        #region Public Properties



        /// <summary>
        /// original name that was used to parse out names
        /// </summary>
        public string OriginalName
        {
            get { return _originalName; }
            set { _originalName = value; }

        }



        /// <summary>
        /// first name that was parsed out
        /// </summary>
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }

        }


        /// <summary>
        /// middle initial parsed out
        /// </summary>
        public string MiddleInitial
        {
            get { return _middleInitial; }
            set { _middleInitial = value; }

        }


        /// <summary>
        /// last name parsed out
        /// </summary>
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }

        }


        /// <summary>
        /// Suffix found (Sir, etc.)
        /// </summary>
        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value; }

        }


        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor 
        /// </summary>
        public ParsedOutName()
        {
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="OriginalName">The original name</param>
        /// <param name="FirstName">The first name parsed out</param>
        /// <param name="MiddieInitial">The middle initial (usually the middle of the three names) parsed out</param>
        /// <param name="LastName">The last anme parsed out</param>
        /// <param name="Suffix">The suffix detected</param>
        public ParsedOutName(string OriginalName, string FirstName, string MiddieInitial, string LastName, string Suffix)
        {
            this._originalName = OriginalName;
            this._firstName = FirstName;
            this._middleInitial = MiddieInitial;
            this._lastName = LastName;
            this._suffix = Suffix;

        }

        #endregion
    }


    /// <summary>
    /// This class is used to take a full name, with or without a middle name, and parse 
    /// it into three names.
    /// </summary>
    public class ParseName
    {

        #region Private Fields

        //compiled regular expression to find a suffix such as III, Jr
        static private System.Text.RegularExpressions.Regex suffixRegex = new System.Text.RegularExpressions.Regex(
            "(?<!\\w)(?<openparen>\\({0,1})(?<suffix>JR|SR|III|II|IV|2ND|3RD|4TH|5TH)(?<trailingperiod1>\\.{0,1})(?<closeparen>\\){0,1})(?<trailingperiod2>\\.{0,1})(?!\\w)",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);


        //compiled regular expression to find things like INC or LLC
        static private System.Text.RegularExpressions.Regex incRegex = new System.Text.RegularExpressions.Regex(
            "\\b(?<companysuffix>INC|LLC|CO)(?<trailingperiod>\\.{0,1})\\b",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

        //compiled regular expression to match last name in a last name, first... format
        static private System.Text.RegularExpressions.Regex lastCommaFirstRegex = new System.Text.RegularExpressions.Regex(
            "(?<lastname>.*)\\s*,\\s*(?<remainder>.*)",
            System.Text.RegularExpressions.RegexOptions.Compiled);

        //compiled regular expression to match last name in a last name; first... format
        static private System.Text.RegularExpressions.Regex lastSemiColonFirstRegex = new System.Text.RegularExpressions.Regex(
            "(?<lastname>.*)\\s*;\\s*(?<remainder>.*)",
            System.Text.RegularExpressions.RegexOptions.Compiled);

        //compiled regular expression to trim beginning punctuation
        static private System.Text.RegularExpressions.Regex trimBeginRegex = new System.Text.RegularExpressions.Regex(
            "^(\\W*)",
            System.Text.RegularExpressions.RegexOptions.Compiled);

        //compiled regular expression to trim ending commas and spaces
        static private System.Text.RegularExpressions.Regex trimEndRegex = new System.Text.RegularExpressions.Regex(
            "([\\,\\s]*)$",
            System.Text.RegularExpressions.RegexOptions.Compiled);

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <remarks>I made it private because this has no important data and has all 
        /// static methods.</remarks>
        private ParseName()
        {}


        #endregion

        #region Public Methods


        /// <summary>
        /// This parses the given name and returns the first, middle and last parts, all on their
        /// own
        /// </summary>
        /// <param name="name">The name to parse</param>
        /// <returns>parsed out name, or null if the name could not be parsed</returns>
        static public ParsedOutName Parse(string name)
        {
            string fname = "";
            string mname = "";
            string lname = "";
            string suffix = "";
            bool companyName = false;

            // A null name throws here, since Trim is called on it. The suffix is matched against
            // the trimmed text, but it is removed from the untrimmed name below.
            System.Text.RegularExpressions.Match suffixMatch = suffixRegex.Match(name.Trim());

            //see if there's a suffix such as a "III".
            if (suffixMatch.Success)
            {
                //if so, store it for later.
                suffix = suffixMatch.Groups["suffix"].Value;

                //remove it from the string
                string temp = suffixRegex.Replace(name, "").Trim();

                //re-trim the name in case we made a space at the end
                name = trimSpacesAndPunctuation(temp);
            }

            // A company marker such as INC, LLC or CO skips all splitting, and the whole name goes
            // in fname.
            System.Text.RegularExpressions.Match incMatch = incRegex.Match(name);

            //if the name is a company suffix, then simply stick it all in the first name
            if (incMatch.Success)
            {
                companyName = true;
            }
            
            //re-trim the name in case we made a space at the end
            name = trimSpacesAndPunctuation(name);

            // a run of spaces counts as one, so a doubled space adds no empty word to any split below
            name = System.Text.RegularExpressions.Regex.Replace(name, " {2,}", " ");

            try
            {
                //If it's not a company name, parse it
                if (!companyName)
                {

                    //A semicolon may separate the last name from the rest of the name
                    if (name.IndexOf(";") != -1)
                    {
                        // A semicolon takes priority over a comma, so "Smith; John, Q" splits at
                        // the semicolon.
                        parseLastSemiColonFirstMiddle(name, out lname, out fname, out mname);
                    }
                    else if (name.IndexOf(",") != -1)
                    {
                        parseLastCommaFirstMiddle(name, out lname, out fname, out mname);                        
                    }
                    else
                    {
                        parseFirstMiddleLast(name, out lname, out fname, out mname);
                    }
                }
                else
                {
                    fname = name;
                }

                //If there's a middle name, keep just the middle initial
                if (mname.Length > 0)
                {
                    // Only the first character is kept. For example, "Quincy" becomes "Q".
                    mname = mname[0].ToString();

                }

                // The name stored as the original is the cleaned text with the suffix removed, not
                // the caller's input.
                return new ParsedOutName(name, fname, mname, lname, suffix);
            }
            catch (ArgumentException)
            {
                // A single word, more than three words in first-middle-last order, or an unmatched
                // pattern all end here as null.
                return null;
            }
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Trims spaces or punctuation from the beginning or end of a sring
        /// </summary>
        /// <param name="inString">String to trim</param>
        /// <returns>Trimmed string</returns>
        static string trimSpacesAndPunctuation(string inString)
        {
            //left trim punctuation
            string temp = trimBeginRegex.Replace(inString, "");
            //right trim punctuation
            temp = trimEndRegex.Replace(temp, "");

            // For example, "  ,John Smith, " becomes "John Smith".
            return temp;
        }


        /// <summary>
        /// Parses out a given string and splits it up into first, middle, last name parts
        /// </summary>
        /// <param name="name">The name string to parse out</param>
        /// <param name="lastName">The part of the string containing the last name</param>
        /// <param name="firstName">The part of the string containing the first name</param>
        /// <param name="middleInitial">The (first) initial (eg: D) of the middle name</param>
        static private void parseFirstMiddleLast(string name, out string lastName, out string firstName, out string middleInitial)
        {
            // Parse has made each run of spaces a single one, so no word comes out empty.
            string[] words = name.Split(new char[] { ' ' });

            //if there's only one word, throw an exception because we need at least a first name
            //and a last name
            if (words.Length == 1)
            {
                lastName = "";
                firstName = "";
                middleInitial = "";
                // The out values are set before throwing because C# requires every out parameter
                // to be assigned on each path.
                throw new ArgumentException("Only one word in the name");
            }

            //if there's only 2 names assume that's all, first then last
            if (words.Length == 2)
            {
                firstName = words[0].Trim();
                lastName = words[1].Trim();
                middleInitial = "";
                return;

            }

            //if there's only 3 names assume that, too
            if (words.Length == 3)
            {
                firstName = words[0].Trim();
                middleInitial = words[1].Trim();
                lastName = words[2].Trim();
                return;

            }

            //if there's an extra name, just take the first and the last words
            firstName = words[0].Trim();
            middleInitial = "";
            // The out values are filled before the throw, but Parse discards them and returns
            // null.
            lastName = words[words.Length - 1].Trim();

            //throw an exception because the higher layers need to know the name was tricky
            throw new ArgumentException("name to long:" + words.Length, name);

        }



        /// <summary>
        /// The regex is greedy, so the last comma splits the name. For example, "A, B, C" gives the
        /// last name "A, B" and the remainder "C".
        /// </summary>
        static private void parseLastCommaFirstMiddle(string name, out string lastName, out string firstName, out string middleInitial)
        {
            //Use a regex to split the first and last name from the rest of the string
            System.Text.RegularExpressions.Match m = lastCommaFirstRegex.Match(name);

            //something's really wrong
            if (!m.Success)
            {
                throw new System.ArgumentException("Invalid name format", name);
            }

            //getthe last name out into a string
            lastName = m.Groups["lastname"].Value.Trim();
            // An empty remainder splits into one empty part, which gives an empty first name.
            string remainder = m.Groups["remainder"].Value.Trim();

            //split the rest on spaces, it should be the rest of the name
            string[] parts = remainder.Split(new char[] { ' ' });

            //one part is just a first name
            if (parts.Length == 1)
            {
                firstName = parts[0];
                middleInitial = "";
                return;
            }

            //two is a first name and a second name
            if (parts.Length == 2)
            {
                firstName = parts[0];
                // The second word is kept whole here and is cut to its initial in Parse.
                middleInitial = parts[1];
                return;
            }

            //two might be a first and last name, so check the second word
            if (parts[parts.Length - 2] == "&")
            {
                // For "John & Mary" this returns "John", since the word before the last is "&".
                firstName = parts[0];
                middleInitial = "";
                return;
            }

            //more then two is a really wacky name, just take the last two words and
            //assume that's the name
            firstName = parts[parts.Length - 2];
            // For four words such as "A B C D", this gives the first name "C" and the middle "D".
            middleInitial = parts[parts.Length - 1];

        }

        /// <summary>
        /// This mirrors parseLastCommaFirstMiddle with a semicolon as the separator, and the greedy
        /// match splits at the last semicolon.
        /// </summary>
        static private void parseLastSemiColonFirstMiddle(string name, out string lastName, out string firstName, out string middleInitial)
        {
            //Use a regex to split the first and last name from the rest of the string
            System.Text.RegularExpressions.Match m = lastSemiColonFirstRegex.Match(name);

            //something's really wrong
            if (!m.Success)
            {
                throw new System.ArgumentException("Invalid name format", name);
            }

            //getthe last name out into a string
            lastName = m.Groups["lastname"].Value.Trim();
            string remainder = m.Groups["remainder"].Value.Trim();

            //split the rest on spaces, it should be the rest of the name
            string[] parts = remainder.Split(new char[] { ' ' });

            //one part is just a first name
            if (parts.Length == 1)
            {
                firstName = parts[0];
                middleInitial = "";
                return;
            }

            //two is a first name and a second name
            if (parts.Length == 2)
            {
                firstName = parts[0];
                middleInitial = parts[1];
                return;
            }

            //two might be a first and last name, so check the second word
            if (parts[parts.Length - 2] == "&")
            {
                firstName = parts[0];
                middleInitial = "";
                return;
            }

            //more then two is a really wacky name, just take the last two words and
            //assume that's the name
            firstName = parts[parts.Length - 2];
            middleInitial = parts[parts.Length - 1];

        }

        #endregion
    }

    /// <summary>
    /// Contains a way to parse csv files
    /// </summary>
    public class ParseCsv
    {

        private ParseCsv()
        {
        }

        /// <summary>
        /// Parses csv's based on the input file name
        /// </summary>
        /// <param name="FileName">the filename of the csv file</param>
        /// <returns>An accessable collection of strings based on the input file</returns>
        static public string[][] Parse(string FileName)
        {
            string connectionString, query;
            string[][] returnArray;

            //Create a copy of the CSV file to a .csv suffix
            System.IO.FileInfo mainFile = new System.IO.FileInfo(FileName);
            
            
            // GetTempFileName creates an empty file. It is removed so that only the .csv twin is
            // left on disk.
            string copyFile = System.IO.Path.GetTempFileName();
            //Delete the copy if it exists
            System.IO.FileInfo copyFileInfo = new System.IO.FileInfo(copyFile);
            if(copyFileInfo.Exists) copyFileInfo.Delete();

            //Replace the file extension with .csv
            int lastPeriod = copyFile.LastIndexOf(".");
            // The Jet text driver treats the directory as the database and the file name as the
            // table, and it expects a .csv extension in that name.
            copyFile = copyFile.Substring(0, lastPeriod) + ".csv";

            //Delete the copy if it exists
            System.IO.FileInfo csvFile = new System.IO.FileInfo(copyFile);
            if(csvFile.Exists) csvFile.Delete();

            //Copy the file to the filename.csv
            mainFile.CopyTo(csvFile.FullName);
            // Refresh reloads the FileInfo, whose cached state no longer shows the file that
            // CopyTo has just created.
            csvFile.Refresh();

            //remove attributes from the file if it's read only
            if((csvFile.Attributes & System.IO.FileAttributes.ReadOnly) > 0)
            {
                csvFile.Attributes = csvFile.Attributes & ~System.IO.FileAttributes.ReadOnly;
            }

            //Create the string to connect to the database
            connectionString = 
                "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + csvFile.Directory.FullName + ";" +
                "Extended Properties=\"text;HDR=No;FMT=Delimited\";";
            
            //Open the csv database
            System.Data.OleDb.OleDbConnection oConn =
            new System.Data.OleDb.OleDbConnection(connectionString);
            try
            {
                // The HDR=No setting makes the first line a data row, so headers come back as row 0.
                oConn.Open();
            

                query = String.Format("SELECT * FROM {0}", csvFile.Name);
                System.Data.OleDb.OleDbDataAdapter adp = new System.Data.OleDb.OleDbDataAdapter(query, oConn);


                System.Data.DataTable dt = new System.Data.DataTable();
                adp.Fill(dt);

                returnArray = new string[dt.Rows.Count][];

                for(int R = 0; R < dt.Rows.Count; R++)
                {
                    System.Data.DataRow row = dt.Rows[R];

                    //Initialize the return Array
                    returnArray[R] = new string[dt.Columns.Count];

                    //Add the strings to the return array
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // DBNull cells become "" through ToString.
                        returnArray[R][i] = row[i].ToString(); 
                    }
                }
            }
            finally
            {
                //disconnect from the database
                oConn.Close();

                //delete the file
                csvFile.Delete();
            }

            //Return the array
            return returnArray;
        }
    }
}
