// Stand-in for the Garvevio back-end service (isignage.svc and its .ashx handlers), which is not
// part of this repository. It keeps its state in memory, seeded from seed.json beside the exe, and
// computes every answer from that state and the request. It listens on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    /// <summary>Thrown by a handler to answer with an HTTP error status and a JSON error body.</summary>
    class Fault : Exception
    {
        public readonly int Status;
        public Fault(int status, string message) : base(message) { Status = status; }
    }

    static partial class Program
    {
        public static JObject State;
        public static string Dir = AppDomain.CurrentDomain.BaseDirectory;
        public static string BaseUrl;
        static readonly object Gate = new object();
        // Dates stay in their "\/Date(ms)\/" text, as the seed and the client write them.
        static readonly JsonSerializerSettings KeepDates = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        // op name (db-uri-template header) -> handler and the result keys the client reads
        static readonly Dictionary<string, Tuple<Func<JObject, JToken>, string[]>> Ops = new Dictionary<string, Tuple<Func<JObject, JToken>, string[]>>();

        static void Op(string op, Func<JObject, JToken> handler, params string[] keys)
        {
            Ops[op] = Tuple.Create(handler, keys);
        }

        static void Main(string[] args)
        {
            string port = ConfigurationManager.AppSettings["port"];
            BaseUrl = "http://127.0.0.1:" + port + "/";
            State = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(Path.Combine(Dir, ConfigurationManager.AppSettings["seed"])), KeepDates);
            RegisterUsers();
            RegisterMedia();
            RegisterMachines();
            RegisterUploads();

            var listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            Console.WriteLine("Back-end stand-in listening on " + BaseUrl);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string path = req.Url.AbsolutePath.Trim('/');
            int status = 200;
            byte[] body;
            string type = "application/json; charset=utf-8";
            try
            {
                lock (Gate)
                {
                    if (path.Equals("isignage.svc", StringComparison.OrdinalIgnoreCase))
                        body = Utf8(Call(req.Headers["db-uri-template"], ReadText(req)));
                    else if (path.Equals("upload.ashx", StringComparison.OrdinalIgnoreCase))
                    {
                        type = "text/plain";
                        body = Utf8(UploadAshx(req));
                    }
                    else
                    {
                        body = GetFile(path, req.QueryString, out type);
                    }
                }
            }
            catch (Fault f)
            {
                status = f.Status;
                body = Utf8(new JObject { ["Error"] = f.Message }.ToString(Formatting.None));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                status = 500;
                body = Utf8(new JObject { ["Error"] = e.Message }.ToString(Formatting.None));
            }
            Console.WriteLine("{0} {1} {2} -> {3}", req.HttpMethod, path, req.Headers["db-uri-template"], status);
            var res = ctx.Response;
            res.StatusCode = status;
            res.ContentType = type;
            res.ContentLength64 = body.Length;
            if (req.HttpMethod != "HEAD") res.OutputStream.Write(body, 0, body.Length);
            res.Close();
        }

        static string Call(string op, string text)
        {
            Tuple<Func<JObject, JToken>, string[]> entry;
            if (op == null || !Ops.TryGetValue(op, out entry)) throw new Fault(404, "Unknown operation " + op);
            JObject args = string.IsNullOrEmpty(text) ? new JObject() : JsonConvert.DeserializeObject<JObject>(text, KeepDates);
            JToken result = entry.Item1(args) ?? JValue.CreateNull();
            var answer = new JObject();
            foreach (string key in entry.Item2) answer[key] = result.DeepClone();
            return answer.ToString(Formatting.None);
        }

        static string ReadText(HttpListenerRequest req)
        {
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) return reader.ReadToEnd();
        }

        static byte[] Utf8(string s) { return Encoding.UTF8.GetBytes(s); }

        // ---- request helpers ----

        /// <summary>Argument by any of its names, case-insensitive, looked for also inside "request" and "dto".</summary>
        public static JToken Arg(JObject args, params string[] names)
        {
            foreach (var scope in new[] { args, args.GetValue("request", StringComparison.OrdinalIgnoreCase) as JObject })
                foreach (string name in names)
                {
                    JToken t = scope?.GetValue(name, StringComparison.OrdinalIgnoreCase);
                    if (t != null && t.Type != JTokenType.Null) return t;
                }
            return null;
        }

        public static int Int(JObject args, params string[] names) { return (int?)Arg(args, names) ?? 0; }
        public static string Str(JObject args, params string[] names) { return (string)Arg(args, names); }
        public static bool Bool(JObject args, params string[] names) { return (bool?)Arg(args, names) ?? false; }

        public static JArray Table(string name)
        {
            return (JArray)(State[name] ?? (State[name] = new JArray()));
        }

        public static IEnumerable<JObject> Rows(string table, string key, object value)
        {
            return Table(table).Cast<JObject>().Where(r => JToken.DeepEquals(r[key], JToken.FromObject(value)));
        }

        /// <summary>A copy of the row without the internal "_" members, cut down to fields when given.</summary>
        public static JObject Public(JObject row, JToken fields = null)
        {
            var names = fields?.Type == JTokenType.Array && fields.HasValues ? fields.Select(f => (string)f).ToList() : null;
            var copy = new JObject();
            foreach (var p in row.Properties())
                if (!p.Name.StartsWith("_") && (names == null || names.Contains(p.Name))) copy[p.Name] = p.Value.DeepClone();
            return copy;
        }

        /// <summary>The rows as a JSON text inside a "Value" member, the filtered operations' wrapping.</summary>
        public static JObject Wrapped(JArray rows)
        {
            return new JObject { ["Value"] = rows.ToString(Formatting.None) };
        }

        public static long Ms(DateTime utc) { return (long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds; }

        /// <summary>Milliseconds since 1970 from the "\/Date(ms)\/" or "\/Date(ms+hhmm)\/" text.</summary>
        public static long WcfMs(JToken date)
        {
            var m = System.Text.RegularExpressions.Regex.Match((string)date ?? "", @"Date\((-?\d+)");
            return m.Success ? long.Parse(m.Groups[1].Value) : 0;
        }

        public static void Outbox(string to, string text)
        {
            string line = string.Format("{0:u} to {1}: {2}", DateTime.UtcNow, to, text);
            Console.WriteLine("MAIL " + line);
            File.AppendAllText(Path.Combine(Dir, "outbox.txt"), line + Environment.NewLine);
        }
    }
}
