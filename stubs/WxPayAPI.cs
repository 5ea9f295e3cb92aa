// Stand-in for WxPayAPI.HttpService of the payment SDK: posts the data to the address and returns the answer's body.
using System.IO;
using System.Net;
using System.Text;

namespace WxPayAPI
{
    public class HttpService
    {
        // isUseCert: no client certificate is kept here, so none is sent
        public static string Post(string xml, string url, bool isUseCert, int timeout)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Timeout = timeout * 1000;
            var data = Encoding.UTF8.GetBytes(xml);
            using (var stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            using (var reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
