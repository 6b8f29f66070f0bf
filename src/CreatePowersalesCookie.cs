using System.Net;
using System.IO;

namespace GalmeLix
{
	public class CreatePowersalesCookie
	{
		private CreatePowersalesCookie()
		{
		}

		public static CookieContainer CreateCookie(string Server, string DealerId, string Username, string Password)
		{
			HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(
				string.Format("{0}/signin/signin.aspx?txtusername={1}&txtpassword={2}&txtdealerid={3}",
					Server, Username, Password, DealerId));

			CookieContainer cookies = new CookieContainer();
			req.CookieContainer = cookies;
 
			HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

			// read the response
			Stream reader = rsp.GetResponseStream();

			if(rsp.ContentLength != -1)
			{
				byte[] responseBytes = new byte[rsp.ContentLength];

				reader.Read(responseBytes, 0, responseBytes.Length);
			}
			rsp.Close();
			
			return cookies;
		}
	}
}
