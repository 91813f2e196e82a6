// Stand-in for the betting server that the terminal's programs ask for their data. An HttpListener on
// 127.0.0.1, on the port given as the first argument, answers from terminal-data.json beside the program:
//
//   GET /lang/sliptext.json                         the slip texts, {"bettingslip":{"langpack":[...]}}
//   GET /slip/{lang}/{slipid}/{timezone}/{terminal}  [the slip], or [] for a slip it does not know
//   GET /slipdetail/{lang}/{slipid}/{timezone}       the slip's selections, or [] for a slip it does not know
//   GET /eurofxref-daily.xml                         the exchange rates of "rates", in the ECB daily feed's format
//
// Language, time zone and terminal are taken but do not change the answer. Any other address answers 404.
// It runs until it is ended. Nothing is written to stdout; a failed request is told on stderr.
using System;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Net;
using System.Security;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TerminalServer
{
    internal static class Program
    {
        private static JObject data;

        static void Main(string[] args)
        {
            data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "terminal-data.json")));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(context.Request.Url + ": " + ex.Message);
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            if (path.Length == 2 && path[0] == "lang" && path[1] == "sliptext.json")
            {
                Send(context, "application/json", new JObject(new JProperty("bettingslip", data["bettingslip"])).ToString(Formatting.None));
            }
            else if (path.Length == 5 && path[0] == "slip")
            {
                JObject slip = (JObject)FindSlip(path[2])?.DeepClone();
                slip?.Remove("Selections");
                Send(context, "application/json", (slip == null ? new JArray() : new JArray(slip)).ToString(Formatting.None));
            }
            else if (path.Length == 4 && path[0] == "slipdetail")
            {
                Send(context, "application/json", (FindSlip(path[2])?["Selections"] ?? new JArray()).ToString(Formatting.None));
            }
            else if (path.Length == 1 && path[0] == "eurofxref-daily.xml")
            {
                Send(context, "text/xml", Rates((JObject)data["rates"]));
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        private static string Rates(JObject rates)
        {
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
            xml.Append("<gesmes:Envelope xmlns:gesmes=\"http://www.gesmes.org/xml/2002-08-01\" xmlns=\"http://www.ecb.int/vocabulary/2002-08-01/eurofxref\">\n");
            xml.Append("<gesmes:subject>Reference rates</gesmes:subject>\n");
            xml.Append("<gesmes:Sender><gesmes:name>" + SecurityElement.Escape((string)rates["source"]) + "</gesmes:name></gesmes:Sender>\n");
            xml.Append("<Cube><Cube time=\"" + (string)rates["time"] + "\">\n");
            foreach (JProperty rate in ((JObject)rates["rates"]).Properties())
                xml.Append("<Cube currency=\"" + rate.Name + "\" rate=\"" + ((decimal)rate.Value).ToString(CultureInfo.InvariantCulture) + "\"/>\n");
            xml.Append("</Cube></Cube>\n</gesmes:Envelope>\n");
            return xml.ToString();
        }

        private static JToken FindSlip(string slipId)
        {
            return data["slips"].FirstOrDefault(s => (string)s["SlipId"] == slipId);
        }

        private static void Send(HttpListenerContext context, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
