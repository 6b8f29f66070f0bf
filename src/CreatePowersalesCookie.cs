/*
 * Signs in by posting the user name, password and dealer id as a form to the server's sign-in
 * page. It returns the CookieContainer that took in the response's cookies, so later requests that
 * share the container send that session.
 */
using System.Net;
using System.IO;
using System.Text;
using System.Web;

namespace GalmeLix
{
	public class CreatePowersalesCookie
	{
		private CreatePowersalesCookie()
		{
		}

		public static CookieContainer CreateCookie(string Server, string DealerId, string Username, string Password)
		{
			HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(string.Format("{0}/signin/signin.aspx", Server));

			CookieContainer cookies = new CookieContainer();
			req.CookieContainer = cookies;

			// the sign-in is posted as a form, each value encoded, so the password stays out of the address
			byte[] form = Encoding.ASCII.GetBytes(string.Format("txtusername={0}&txtpassword={1}&txtdealerid={2}",
				HttpUtility.UrlEncode(Username), HttpUtility.UrlEncode(Password), HttpUtility.UrlEncode(DealerId)));
			req.Method = "POST";
			req.ContentType = "application/x-www-form-urlencoded";
			req.ContentLength = form.Length;
			Stream formStream = req.GetRequestStream();
			formStream.Write(form, 0, form.Length);
			formStream.Close();
 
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
