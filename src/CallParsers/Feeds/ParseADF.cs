/*
 * Turns one raw call-lead XML feed into a CallLeadInfo. Parse first rewrites the text with a fixed
 * series of string replacements so it will load as XML, then loads it with no resolver and reads
 * every field by XPath through GetValueFromXml. The provider name, read early, sets five flags,
 * and each later field picks its XPath from those flags, so where a value comes from depends on
 * the provider. Ampersands are turned into ;amp; or !amp! markers before loading, and
 * GetValueFromXml turns them back into & in every value it returns. The Comments summary is built
 * last, from fields set earlier in the method.
 */
using System;
using System.Xml;
using GalmeLix.CallParsers;

namespace GalmeLix.CallParsers.Feeds
{
    /// <summary>
    /// Holds no fields; all working data lives in locals of Parse, so one instance can be called
    /// repeatedly.
    /// </summary>
    public class ParseADF : IParser
    {
        public ParseADF()
        { 
        }
        #region IParser Members

        /// <summary>
        /// calldata must not be null. If the text is still not well-formed after the replacements,
        /// LoadXml throws XmlException, and nothing in this method catches it.
        /// </summary>
        public CallLeadInfo Parse(string calldata)
        {
            // Set to true to print each extracted value to the console as it is read.
            bool debug = false;
            // The padded openers go first, each taking its indentation and the space after it; the
            // bare-opener replacement that follows would otherwise leave that whitespace in the
            // text.
            calldata = calldata.Replace("                                <![CDATA[ ", "");
            calldata = calldata.Replace("      <![CDATA[ ", "");
            calldata = calldata.Replace("\t\t\t\t<![CDATA[", "");
            calldata = calldata.Replace("<![CDATA[", "");

            calldata = calldata.Replace(">]]>", ">");

            // The indented closers go before the bare "]]>", which would leave their padding
            // behind.
            calldata = calldata.Replace("                                ]]> ", "");
            calldata = calldata.Replace("      ]]> ", "");
            calldata = calldata.Replace("\t\t\t\t]]>", "");
            calldata = calldata.Replace("]]>", "");

            // " ;amp; " is a space and then amp and then space...
            calldata = calldata.Replace(" & ", " ;amp; ");

            // Every "&amp;" already in the data becomes ";amp;"
            calldata = calldata.Replace("&amp;", ";amp;");
            
            //Take any naked & signs and replace them with !amp! references
            calldata = calldata.Replace("&", "!amp!");       
            
            // Only the exact lowercase sequence o's is changed, anywhere in the text, tags and
            // values alike. For example, "Romeo's" becomes "Romeos".
            calldata = calldata.Replace("o's", "os");
            // Strips UTC offsets so callBeginTime and callEndTime come out with no zone, e.g.
            // "10:15:00-07:00" becomes "10:15:00". These act on the whole text, so the same
            // sequences inside any other value are removed as well.
            calldata = calldata.Replace("-8:00", "");
            calldata = calldata.Replace("-08:00", "");
            calldata = calldata.Replace("-7:00", "");
            calldata = calldata.Replace("-07:00", "");
            calldata = calldata.Replace("-06:00", "");
            calldata = calldata.Replace("-6:00", "");
            calldata = calldata.Replace("-05:00", "");
            calldata = calldata.Replace("-5:00", "");
            calldata = calldata.Replace("-04:00", "");
            calldata = calldata.Replace("-4:00", "");
            // Removes only an all-zero seven-digit fraction of a second, e.g. "10:15:00.0000000"
            // becomes "10:15:00". Any other fraction stays.
            calldata = calldata.Replace(".0000000", "");
            // The DOCTYPE is removed only when it matches this exact text, character for
            // character.
            calldata = calldata.Replace("<!DOCTYPE adf SYSTEM \"http://whoscalling.com/dtd/adfdtd.dtd\">", "");
            // Only this exact spelling of the encoding attribute is removed; declarations naming
            // other encodings are left in place.
            calldata = calldata.Replace(" encoding=\"Windows-1252\"", "");
            
            // The CallLeadInfo keeps the rewritten calldata, not the caller's original string.
            CallLeadInfo callInfo = new CallLeadInfo("VOT", "ADF", calldata);

            CustomerInfo customer = callInfo.Customer;
            if (debug) { Console.WriteLine("detail: " + calldata); }
            XmlDocument docSource = new XmlDocument();
            // With no resolver, nothing outside the string is fetched while the document loads.
            docSource.XmlResolver = null;
            docSource.LoadXml(calldata);

            // A missing element gives "", so provider is never null here and the ToLower calls
            // below cannot fail on it.
            customer.provider = GetValueFromXml(docSource, "/adf/prospect/provider/name");

            // CenturyInteractive overrides
            if (calldata.IndexOf("CenturyInteractive") > -1) {
                customer.provider = "CenturyInteractive";
            }

            // Each flag is a case-insensitive substring test on the provider name, so more than
            // one can be true. When that happens, the blocks below run in order and the last one
            // to assign a field decides its value.
            bool isCBService = false;
            if (customer.provider.ToLower().IndexOf("callbright") > -1)
            {
                isCBService = true;
            }

            bool isWhosCalling = false;
            if (customer.provider.ToLower().IndexOf("who") > -1)
            {
                isWhosCalling = true;
            }

            bool isTrac = false;
            if (customer.provider.ToLower().IndexOf("trac") > -1)
            {
                isTrac = true;
            }

            bool isCallSource = false;
            if (customer.provider.ToLower().IndexOf("callsource") > -1)
            {
                isCallSource = true;
            }

            bool isCenturyInteractive = false;
            if (customer.provider.ToLower().IndexOf("centuryinteractive") > -1) {
                isCenturyInteractive = true;
            }

            if (debug) { Console.WriteLine("Provider:" + customer.provider); }

            if (isCBService)
            {               
                customer.DealerAccount = GetValueFromXml(docSource, "/adf/prospect/customer/comments/user/serviceAccountNumber");
            }

            if (isWhosCalling)
            {
                customer.DealerAccount = GetValueFromXml(docSource, "/adf/prospect/vendor/id[@sequence=\"1\"]");
            }

            if (isTrac)
            {
                customer.DealerAccount = GetValueFromXml(docSource, "/adf/prospect/vendor/id");
            }

            // Trac has multiple ways of getting dealer account
            if (isTrac && customer.DealerAccount == "")
            {
                customer.DealerAccount = GetValueFromXml(docSource, "/adf/prospect/vendor/vendorname");
            }

            if (isCallSource)
            {
                // For isCallSource, the dealer account is the vendor contact's voice phone text,
                // taken as is.
                customer.DealerAccount = GetValueFromXml(docSource, "/adf/prospect/vendor/contact/phone[@type=\"voice\"]");
            }

            if (isCenturyInteractive)
            {
                customer.DealerAccount = GetValueFromXml(docSource, "/adf/prospect/vendor/id[@sequence=\"1\"]"); // Same as WhosCalling
            }
             
            if (debug) { Console.WriteLine("Dealer Account:" + customer.DealerAccount); }

            if (isCBService)
            {
                customer.dealerName = GetValueFromXml(docSource, "/adf/prospect/customer/comments/user/serviceAccountName");
            }

            if (isWhosCalling || isTrac || isCallSource || isCenturyInteractive)
            {
                customer.dealerName = GetValueFromXml(docSource, "/adf/prospect/vendor/vendorname");            
            }

            if (debug) { Console.WriteLine("Dealer Name:" + customer.dealerName); }

            // This is read for every provider and stays "" when the element is absent. It later
            // decides whether the Salesperson line is added to Comments.
            customer.UserID = GetValueFromXml(docSource, "/adf/prospect/customer/comments/user/userIdentification");
            if (debug) { Console.WriteLine("User id:" + customer.UserID); }

            customer.SalespersonFirstName = GetValueFromXml(docSource, "/adf/prospect/customer/comments/user/userName[@part=\"first\"]");
            if (isWhosCalling)
            {
                // For isWhosCalling, first and last name both read the same single contact name
                // element, so the whole name lands in each field.
                customer.SalespersonFirstName = GetValueFromXml(docSource, "/adf/prospect/vendor/contact/name");
            }
            if (debug) { Console.WriteLine("Sales First Name:" + customer.SalespersonFirstName); }

            customer.SalespersonLastName = GetValueFromXml(docSource, "/adf/prospect/customer/comments/user/userName[@part=\"last\"]");
            if (isWhosCalling)
            {
                customer.SalespersonLastName = GetValueFromXml(docSource, "/adf/prospect/vendor/contact/name");
            }
            if (debug) { Console.WriteLine("Sales Last Name:" + customer.SalespersonLastName); }

            // These three hold values parsed from the comments text for isCallSource and stay ""
            // for other providers. They are copied into callDuration, callURL and callNumber
            // further down.
            string callPath = "";
            string callDurationCS = "";
            string tollfreeNumberCS = "";
            if (isCallSource)
            {
                // The comments element holds "label: value" pairs separated by ';'. Example: "Call
                // Duration(s): 42;Toll free number: 1234567890" gives callDurationCS "42" and
                // tollfreeNumberCS "1234567890".
                string calldataSplitContainer = GetValueFromXml(docSource, "/adf/prospect/customer/comments");
                string[] calldatasplit = null;
                calldatasplit = calldataSplitContainer.Split(';');

                foreach (string splitValue in calldatasplit)
                {
                    if (debug) { Console.WriteLine("split:" + splitValue); }
                    // Matching uses a short prefix but removal uses the full label. A segment
                    // whose label differs after the prefix keeps that label text in its value, and
                    // a repeated label keeps the last segment.
                    if (splitValue.IndexOf("Call Dur") > -1)
                    {
                        callDurationCS = splitValue.Replace("Call Duration(s): ", "");
                    }

                    if (splitValue.IndexOf("Audio loc") > -1)
                    {
                        // GetValueFromXml has already turned the ampersands back, so query
                        // strings in the URL work.
                        callPath = splitValue.Replace("Audio location: ", "");
                    }

                    if (splitValue.IndexOf("Toll free") > -1)
                    {
                        tollfreeNumberCS = splitValue.Replace("Toll free number: ", "");
                    }
                }
            }

            // Regular logic :)
            if (isCBService)
            {
                customer.callEvent = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/eventname");
            }
            if (isWhosCalling || isCallSource)
            {
                customer.callEvent = GetValueFromXml(docSource, "/adf/prospect/provider/service");
            }

            if (isTrac)
            {
                customer.callEvent = GetValueFromXml(docSource, "/adf/prospect/call/campaign/description");
            }

            if (isCenturyInteractive)
            {
                // For isCenturyInteractive, the event is the callmeasurement label at place 2;
                // place 1 becomes callServiceLabel further down.
                customer.callEvent = GetValueFromXml(docSource, "/adf/prospect/provider/callmeasurement/label[@place=\"2\"]");
            }
            
            if (debug) { Console.WriteLine("Call Event:" + customer.callEvent); }

            /* More specific needs */
            if (isCBService)
            {
                customer.callBeginTime = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/callBeginTime");
            }

            if (isWhosCalling || isTrac || isCenturyInteractive)
            {
                customer.callBeginTime = GetValueFromXml(docSource, "/adf/prospect/requestdate");
            }

            if (debug) { Console.WriteLine("Call Begin:" + customer.callBeginTime); }

            if (isCBService)
            {
                customer.callEndTime = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/callEndTime");
            }

            if (isWhosCalling || isTrac || isCenturyInteractive)
            {
                // Begin and end both read the single requestdate element, so for these providers
                // the two times are equal.
                customer.callEndTime = GetValueFromXml(docSource, "/adf/prospect/requestdate");
            }

            if (debug) { Console.WriteLine("Call End:" + customer.callEndTime); }

            if (isCBService)
            {
                customer.callDuration = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/duration");
            }

            if (isWhosCalling || isCenturyInteractive)
            {
                customer.callDuration = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/duration");
            }           

            if (isTrac)
            {
                customer.callDuration = GetValueFromXml(docSource, "/adf/prospect/call/duration");
            }

            if (isCallSource)
            {
                customer.callDuration = callDurationCS;
            }

            // Call durations in the IA reports calls as INITIAL_CALL 
            // (or other status where isCall=1) if the call duration 
            // (or call length, or whatever it gets called) is 0 or NULL.
            if ( customer.callDuration == null || customer.callDuration.Trim() == "" || customer.callDuration.Trim() == "0" ) {
                // parseStatus is set only here; for a non-zero duration it keeps whatever
                // CallLeadInfo gave it. Only the exact text "0" counts as zero, so "00" or "0.0"
                // do not.
                customer.parseStatus = "InitialCall";            
            }

            if (debug) { Console.WriteLine("Call Duration:" + customer.callDuration); }

            if (isCBService)
            {
                customer.callURL = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/profileURL");
            }

            if (isWhosCalling)
            {
                customer.callURL = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/recordingUrl");
            }

            if (isCenturyInteractive)
            {
                customer.callURL = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/recording");
            }

            if (isTrac)
            {
                customer.callURL = GetValueFromXml(docSource, "/adf/prospect/call/url[@type=\"audio\"]");
            }

            if (isCallSource)
            {
                // callPath comes from the comments split above and is "" if no Audio segment was
                // found.
                customer.callURL = callPath;                
            }

            if (debug) { Console.WriteLine("Call Url:" + customer.callURL); }

            if (isCBService)
            {
                customer.callNumber = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/servicePhoneNumber");
            }

            if (isWhosCalling || isCenturyInteractive)
            {
                customer.callNumber = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/tollFreeNumber");
            }

            if (isTrac)
            {
                customer.callNumber = GetValueFromXml(docSource, "/adf/prospect/call/phone[@type=\"inbound\"]");
            }

            if (isCallSource)
            {
                customer.callNumber = tollfreeNumberCS;
            }

            if (debug) { Console.WriteLine("Call Number:" + customer.callNumber); }

            // This default path is read for every provider, then replaced by the provider-specific
            // blocks below.
            customer.callForwardNumber = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/redirectNumber");
            if (isWhosCalling || isCenturyInteractive)
            {
                customer.callForwardNumber = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/redirect");
            }

            if (isTrac)
            {
                customer.callForwardNumber = GetValueFromXml(docSource, "/adf/prospect/call/phone[@type=\"dialed\"]");
            }

            if (debug) { Console.WriteLine("Call Forward Number:" + customer.callForwardNumber); }

            customer.callServiceLabel = GetValueFromXml(docSource, "/adf/prospect/customer/comments/call/serviceLabel");
            if (isTrac)
            {
                customer.callServiceLabel = GetValueFromXml(docSource, "/adf/prospect/call/campaign/description");
            }

            if (isCenturyInteractive) {
                customer.callServiceLabel = GetValueFromXml(docSource, "/adf/prospect/provider/callmeasurement/label[@place=\"1\"]");
            }
            
            if (debug) { Console.WriteLine("Call ServiceLabel:" + customer.callServiceLabel); }

            /* End needs */

            customer.buyerFirstName = GetValueFromXml(docSource, "/adf/prospect/customer/contact/name[@part=\"first\"]");
            if (debug) { Console.WriteLine("First Name:" + customer.buyerFirstName); }
            customer.buyerLastName = GetValueFromXml(docSource, "/adf/prospect/customer/contact/name[@part=\"last\"]");
            if (debug) { Console.WriteLine("Last Name:" + customer.buyerLastName); }
            // Built before the name swap and phone fallback below, so buyerFullName keeps the
            // names as the feed gave them. With both names empty, it is a single space.
            customer.buyerFullName = string.Format("{0} {1}", customer.buyerFirstName, customer.buyerLastName);

            string Prephone;
            /* CB Lead doesn't put phone number in normal spot...
             * Any service not using adf.prospect.customer.contact.phone[@type="voice"] will hookup 
             * onto next node
             */
            Prephone = GetValueFromXml(docSource, "/adf/prospect/customer/contact/phone[@type=\"voice\"]");
            // If neither phone element exists, Prephone stays "".
            if (Prephone == "")
            {
                Prephone = GetValueFromXml(docSource, "/adf/prospect/customer/contact/phone[@type=\"cell\"]");
            }
            // buyerPhone is null unless the value has exactly 10 digits. "(123) 456-7890" gives
            // "1234567890", but "1-123-456-7890" has 11 digits and gives null.
            customer.buyerPhone = getPhoneNumberFromValue(Prephone);
            if (debug) { Console.WriteLine("Voice Phone:" + customer.buyerPhone); }

            //reverse first and lastname when lastname is missing
            if (customer.buyerLastName == "" && customer.buyerFirstName != "")
            {

                customer.buyerLastName = customer.buyerFirstName;
                customer.buyerFirstName = "";
            }

            if (customer.buyerLastName == "Caller" || customer.buyerLastName == "")
            {

                // Only dashes are removed, so "123-456-7890" gives "1234567890" while parentheses
                // or spaces stay. With no phone, the last name stays "".
                customer.buyerLastName = Prephone.Replace("-", "");
            }
            if (debug) { Console.WriteLine("Call Name:" + customer.buyerLastName);}


            string street1 = GetValueFromXml(docSource, "/adf/prospect/customer/contact/address/street[@line=\"1\"]");
            string street2 = GetValueFromXml(docSource, "/adf/prospect/customer/contact/address/street[@line=\"2\"]");
            string apartment = GetValueFromXml(docSource, "/adf/prospect/customer/contact/address/apartment");

            customer.buyerMailingAddress = street1;
            if (street2 != "") { customer.buyerMailingAddress = customer.buyerMailingAddress + " " + street2; }
            if (apartment != "") { customer.buyerMailingAddress = customer.buyerMailingAddress + " " + apartment; }
            if (debug) { Console.WriteLine("Address: " + customer.buyerMailingAddress); }

            customer.buyerCity = GetValueFromXml(docSource, "/adf/prospect/customer/contact/address/city");
            if (debug) { Console.WriteLine("City: " + customer.buyerCity); }

            customer.buyerState = GetValueFromXml(docSource, "/adf/prospect/customer/contact/address/regioncode");
            if (debug) { Console.WriteLine("State: " + customer.buyerState); }

            customer.buyerZip = GetValueFromXml(docSource, "/adf/prospect/customer/contact/address/postalcode");
            if (debug) { Console.WriteLine("ZIP: " + customer.buyerZip); }

            // Each line after the provider starts with a <BR/>, as in "Provider<BR/>Call Event: ...".
            customer.Comments = string.Format("{0}",customer.provider);

            // Each part is added only when its field has text. callEvent is trimmed for this test,
            // while the label and numbers are not.
            if (customer.callEvent != null && customer.callEvent.Trim() != "")
            {
                customer.Comments = customer.Comments + "<BR/>Call Event: " + customer.callEvent;
            }

            if (customer.callServiceLabel != null && customer.callServiceLabel != "")
            {
                customer.Comments = customer.Comments + "<BR/>Call Label: " + customer.callServiceLabel;
            }

            if (customer.callNumber != null && customer.callNumber != "")
            {
                // formatPhoneNumber returns "" unless the number has exactly 10 digits, in which
                // case the label is added with nothing after it.
                customer.Comments = customer.Comments + "<BR/>Toll Free# " + formatPhoneNumber(customer.callNumber);
            }

            if (customer.callForwardNumber != null && customer.callForwardNumber != "")
            {
                customer.Comments = customer.Comments + "<BR/>Redirect # " + formatPhoneNumber(customer.callForwardNumber);
            }

            if (customer.callDuration != "")
            {
                customer.Comments += string.Format("<BR/>Call Duration: {0}", customer.callDuration);
            }

            if (customer.UserID != null && customer.UserID.Trim() != "")
            {
                // Names are printed as read, so an absent first or last name leaves extra spaces
                // between the parts.
                customer.Comments += string.Format("<BR/>Salesperson: {0} {1} {2}", customer.SalespersonFirstName, customer.SalespersonLastName, customer.UserID);
            }

            if (debug) { Console.WriteLine("Comments:" + customer.Comments); }

            return callInfo;
        }

        /// <summary>
        /// Extracts a string of only the digits in a phone number
        /// specified by value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>A phone string in form of NNNNNNNNNN, or NULL</returns>
        private string getPhoneNumberFromValue(string value)
        {
            // value must not be null. Char.IsDigit keeps any Unicode decimal digit, not only 0-9.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < value.Length; i++)
            {
                if (Char.IsDigit(value[i]))
                {
                    sb.Append(value[i]);
                }
            }

            return sb.Length == 10 ? sb.ToString() : null;
        }

        private string formatPhoneNumber(string value)
        {
            // getPhoneNumberFromValue yields either null or exactly 10 digits, so the result is ""
            // or NNN-NNN-NNNN, e.g. "123.456.7890" becomes "123-456-7890".
            value = getPhoneNumberFromValue(value);
            string ret = "";
            if (value == null)
            {
                return ret;
            }
            if (value.Length == 7)
            {
                ret = value.Substring(0, 3) + "-" + value.Substring(3, 4);
            }
            // 10 digit phone number
            else if (value.Length == 10)
            {
                ret = value.Substring(0, 3) + "-" + value.Substring(3, 3) + "-" + value.Substring(6, 4);
            }

            return ret;
        }

        /// <summary>
        /// Extracts the inner text from the specified XmlNode located in the XmlDocument
        /// using the specified xPathQuery. 
        /// 
        /// If the XmlNode is not present in the XmlDocument, Empty string ("") is returned.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="xPathQuery"></param>
        /// <returns></returns>
        private string GetValueFromXml(XmlDocument doc, string xPathQuery)
        {
            XmlNode node;
            GetValueFromXml(doc, xPathQuery, out node);
            // the ampersands that Parse marked before loading come back in every value
            return node == null ? "" : node.InnerText.Replace(";amp;", "&").Replace("!amp!", "&");
        }

        /// <summary>
        /// SelectSingleNode returns the first match in document order or null, and an invalid XPath
        /// expression throws XPathException.
        /// </summary>
        private void GetValueFromXml(XmlDocument doc, string xPathQuery, out XmlNode node)
        {
            node = doc.SelectSingleNode(xPathQuery);
        }

        #endregion
    }
}
