/*
 * Builds sample ADF XML leads, one per call-tracking layout, as input for lead-reading tests. Each
 * puts the caller, address, call details and dealer in a different set of elements, so a reader
 * has to handle each layout's own nodes.
 */
namespace GalmeLix.Tests
{
    /// <summary>Call-tracking leads in ADF XML, each in its provider's own nodes.</summary>
    static class Leads
    {
        /// <summary>
        /// Only the caller's phone varies. Call length, recording address and toll-free number sit
        /// in one semicolon-separated comments string, and the document declares Windows-1252.
        /// </summary>
        public static string CallSource(string phone)
        {
            // In the verbatim string, doubled quotes become single quotes in the XML, and the line
            // breaks and indentation are kept.
            return @"<?xml version=""1.0"" encoding=""Windows-1252""?>
<adf><prospect>
  <requestdate>2026-12-01T10:00:00-05:00</requestdate>
  <customer>
    <contact><name part=""first"">Jane</name><name part=""last"">Doe</name><phone type=""voice"">" + phone + @"</phone>
      <address><street line=""1"">12 Main St</street><apartment>Apt 3</apartment><city>Springfield</city><regioncode>IL</regioncode><postalcode>62701</postalcode></address>
    </contact>
    <comments>Call Duration(s): 42; Audio location: http://rec.example/play?id=7&key=k; Toll free number: 8005551212</comments>
  </customer>
  <vendor><vendorname>Sunset Motors</vendorname><contact><phone type=""voice"">555-999-0000</phone></contact></vendor>
  <provider><name>CallSource</name><service>Sales Line</service></provider>
</prospect></adf>";
        }

        /// <summary>
        /// Call details have their own call element with inbound and dialed phones and an escaped
        /// audio URL. The address has a second street line, and the request date has no time-zone
        /// offset.
        /// </summary>
        public static string Trac()
        {
            return @"<adf><prospect>
  <requestdate>2026-12-02T09:30:00</requestdate>
  <customer><contact><name part=""first"">Bob</name><phone type=""cell"">(555) 222-3333</phone>
    <address><street line=""1"">5 Oak Ave</street><street line=""2"">Suite 4</street><city>Dover</city><regioncode>DE</regioncode><postalcode>19901</postalcode></address>
  </contact></customer>
  <vendor><vendorname>Oak Autos</vendorname></vendor>
  <provider><name>Trac</name></provider>
  <call><duration>120</duration><campaign><description>Radio Ad</description></campaign><url type=""audio"">http://trac.example/r?a=1&amp;b=2</url>
    <phone type=""inbound"">8885550000</phone><phone type=""dialed"">5554443333</phone></call>
</prospect></adf>";
        }

        /// <summary>
        /// Call details sit as child elements inside comments rather than as text. The vendor
        /// carries a sequenced id and a contact name, and the customer has a last name only.
        /// </summary>
        public static string WhosCalling()
        {
            return @"<adf><prospect>
  <requestdate>2026-12-03T08:00:00-08:00</requestdate>
  <customer><contact><name part=""last"">Caller</name><phone type=""voice"">555-777-8888</phone></contact>
    <comments><call><duration>15</duration><recordingUrl>http://who.example/rec/9</recordingUrl><tollFreeNumber>8009998888</tollFreeNumber><redirect>5551112222</redirect><serviceLabel>Service Dept</serviceLabel></call></comments>
  </customer>
  <vendor><id sequence=""1"">WC-55</id><vendorname>Lakeside Cars</vendorname><contact><name>Pat Seller</name></contact></vendor>
  <provider><name>WhosCalling</name><service>Service Line</service></provider>
</prospect></adf>";
        }

        /// <summary>A CallBright lead, which names the salesperson who took the call.</summary>
        public static string CallBright(string account, string userId, string firstName, string lastName, string phone)
        {
            // The account, user and phone values are joined in as given, so they must already be
            // valid XML text. This layout has no request date and no vendor.
            return @"<adf><prospect>
  <customer><contact><name part=""first"">Ann</name><name part=""last"">Lee</name><phone type=""voice"">" + phone + @"</phone>
      <address><street line=""1"">9 Elm St</street><city>Salem</city><regioncode>OR</regioncode><postalcode>97301</postalcode></address></contact>
    <comments>
      <user><serviceAccountNumber>" + account + @"</serviceAccountNumber><serviceAccountName>Bright Motors</serviceAccountName>
        <userIdentification>" + userId + @"</userIdentification><userName part=""first"">" + firstName + @"</userName><userName part=""last"">" + lastName + @"</userName></user>
      <call><eventname>Showroom</eventname><callBeginTime>10:00</callBeginTime><callEndTime>10:05</callEndTime><duration>300</duration>
        <profileURL>http://cb.example/p/1</profileURL><servicePhoneNumber>8001230000</servicePhoneNumber><redirectNumber>5553334444</redirectNumber><serviceLabel>Main</serviceLabel></call>
    </comments>
  </customer>
  <provider><name>CallBright</name></provider>
</prospect></adf>";
        }
    }
}
