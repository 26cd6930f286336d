/*
 * Fetches a URL and keeps the response body as text; callers run doRequest, check for 0 or -1,
 * then read getResponseString.
 */
namespace common
{
    using System.IO;
    using System.Net;
    using System.Text;

    public class HttpClient
    {
        private string m_respString;

        public HttpClient()
        {
            this.m_respString = "";
        }

        public string getResponseString()
        {
            return this.m_respString;
        }

        public int doRequest(string url)
        {
            HttpWebResponse response = null;
            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(url);
            // Cleared first, so any failure leaves an empty string, not an earlier body.
            this.m_respString = "";
            try
            {
                response = (HttpWebResponse) request.GetResponse();
            }
            catch (WebException)
            {
                // GetResponse also throws WebException for HTTP error statuses, so those return -1
                // too.
                return -1;
            }

            // Any non-200 status that didn't throw, such as 204, also fails.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                response.Close();
                return -1;
            }
            Stream responseStream = response.GetResponseStream();
            // Decodes as ASCII, so non-ASCII bytes become '?'.
            StreamReader reader = new StreamReader(responseStream, Encoding.ASCII);
            this.m_respString = reader.ReadToEnd();
            response.Close();

            return 0;
        }
    }
}
