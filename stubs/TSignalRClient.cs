// Stand-in for the hub client library (not served): a method call is a POST of its arguments as a
// JSON array to url + method; the JSON answer is the result, and an error answer throws with the
// server's message.
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace TSignalRClient
{
    public class HubConnection
    {
        private readonly string url;

        public HubConnection(string url)
        {
            this.url = url;
        }

        public T Invoke<T>(string method, params object[] args)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                try
                {
                    return JsonConvert.DeserializeObject<T>(web.UploadString(url + method, JsonConvert.SerializeObject(args)));
                }
                catch (WebException e) when (e.Response != null)
                {
                    using (var reader = new StreamReader(e.Response.GetResponseStream()))
                        throw new InvalidOperationException(reader.ReadToEnd());
                }
            }
        }
    }
}
