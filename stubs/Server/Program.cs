// Stand-in for the school library's server (not to be had here). Serves the hub methods that the
// card station calls, each a POST of a JSON array of arguments to prefix + method name, on the
// members and card types of data.json, kept in memory. Listens on loopback only.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public sealed class Program
    {
        private readonly JArray members;
        private readonly JArray items;
        private readonly JObject templates = new JObject();

        private Program(JObject data)
        {
            members = (JArray)data["members"];
            items = (JArray)data["items"];
        }

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Loads data.json from beside the program and serves it on prefix until the listener stops.
        /// </summary>
        public static HttpListener Start(string prefix)
        {
            var server = new Program(JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"))));
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on " + prefix);
            new Thread(() => server.Serve(listener)) { IsBackground = true }.Start();
            return listener;
        }

        private void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                string answer;
                try
                {
                    JArray args = JArray.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
                    lock (members)
                        answer = JsonConvert.SerializeObject(Call(context.Request.Url.Segments.Last(), args));
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    answer = e.Message;
                    context.Response.StatusCode = 400;
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private JObject Member(uint id)
        {
            return (JObject)members.FirstOrDefault(m => (uint)m["Id"] == id) ?? throw new InvalidOperationException("no member " + id);
        }

        private object Call(string method, JArray args)
        {
            switch (method)
            {
                case "search":
                    string code = (string)args[0] ?? "";
                    return code.Length == 0 ? new JArray() : new JArray(members
                        .Where(m => new string(((string)m["Code"]).Where(char.IsDigit).ToArray()).Contains(code))
                        .Select(m => new JObject { ["Id"] = m["Id"], ["Code"] = m["Code"], ["Name"] = m["Name"] }));
                case "member":
                    return Member((uint)args[0]);
                case "items":
                    return items;
                case "enroll":
                    JObject rec = (JObject)args[0];
                    JObject member = Member((uint)rec["Id"]);
                    uint serial = (uint)rec["SerialNo"];
                    JToken holder = members.FirstOrDefault(m => serial != 0 && (uint)m["SerialNo"] == serial && m != member);
                    if (holder != null)
                        throw new InvalidOperationException("card " + serial + " is held by member " + holder["Code"]);
                    foreach (string field in new[] { "SerialNo", "RandNo", "CardType", "Filename" })
                        member[field] = rec[field];
                    return member;
                case "templates":
                    Member((uint)args[0]);
                    templates[(string)args[0]] = args[1];
                    return ((JArray)args[1]).Count;
                default:
                    throw new InvalidOperationException("no method " + method);
            }
        }
    }
}
