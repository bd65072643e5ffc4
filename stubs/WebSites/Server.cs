// Stand-in for the web sites the program reaches over HTTP: the USPS, LaserShip, DHL and Prestige tracking pages
// and the vendor's site (feedback-tool.example), answered from the seller's data folder; licence requests and
// https tunnels are always refused. Reached as an HTTP proxy (http_proxy=http://127.0.0.1:PORT).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using MarketplaceWebService.StandIn;

namespace WebSites
{
    public class Server
    {
        private TcpListener listener;

        // Listens on 127.0.0.1:port (0 = any free port), serves on background threads, returns the bound port.
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread acceptThread = new Thread(AcceptLoop);
            acceptThread.IsBackground = true;
            acceptThread.Start(listener);
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            Server server = new Server();
            port = server.Start(port);
            Console.WriteLine("WebSites listening on http://127.0.0.1:" + port + " (use it as http_proxy)");
            Thread.Sleep(Timeout.Infinite);
        }

        private static void AcceptLoop(object state)
        {
            TcpListener listening = (TcpListener)state;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listening.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(Serve, client);
            }
        }

        private static void Serve(object state)
        {
            using (TcpClient client = (TcpClient)state)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 10000;
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    string requestLine = reader.ReadLine();
                    if (string.IsNullOrEmpty(requestLine))
                    {
                        return;
                    }
                    string host = null;
                    string line;
                    // Headers are read up to the blank line and only Host is kept; a request body
                    // is never read, unlike an HTTP server, which reads a body of Content-Length
                    // bytes.
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0 && line.Substring(0, colon).Trim().Equals("Host", StringComparison.OrdinalIgnoreCase))
                        {
                            host = line.Substring(colon + 1).Trim();
                        }
                    }

                    Response response;
                    try
                    {
                        response = Answer(requestLine, host);
                    }
                    catch (Exception e)
                    {
                        response = Response.Text(500, "Internal Server Error", e.Message);
                    }
                    response.WriteTo(stream);
                }
                catch (IOException)
                {
                }
            }
        }

        private static Response Answer(string requestLine, string hostHeader)
        {
            string[] parts = requestLine.Split(' ');
            if (parts.Length < 2)
            {
                return NotFound();
            }
            string method = parts[0];
            string target = parts[1];

            if (method.Equals("CONNECT", StringComparison.OrdinalIgnoreCase))
            {
                return Refused();
            }

            // Proxy form "http://host/path?query"; origin form "/path?query" takes the Host header.
            string host = hostHeader ?? "";
            string rest = target;
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                rest = target.Substring("http://".Length);
                int slash = rest.IndexOf('/');
                host = slash < 0 ? rest : rest.Substring(0, slash);
                rest = slash < 0 ? "/" : rest.Substring(slash);
            }
            int portColon = host.IndexOf(':');
            if (portColon >= 0)
            {
                host = host.Substring(0, portColon);
            }
            host = host.ToLowerInvariant();
            int question = rest.IndexOf('?');
            string path = question < 0 ? rest : rest.Substring(0, question);
            Dictionary<string, string> query = ParseQuery(question < 0 ? "" : rest.Substring(question + 1));

            if (path.EndsWith("/JSON.aspx", StringComparison.OrdinalIgnoreCase))
            {
                return Refused();
            }
            if (host == "feedback-tool.example" && path == "/version.txt")
            {
                return VersionFile();
            }
            if (host == "production.shippingapis.com" && path.Equals("/ShippingAPI.dll", StringComparison.OrdinalIgnoreCase)
                && Get(query, "API") == "TrackV2")
            {
                return Usps(Get(query, "XML"));
            }
            if (host == "www.lasership.com" && path.StartsWith("/track/", StringComparison.OrdinalIgnoreCase))
            {
                return TrackingPage("Lasership", Decode(path.Substring("/track/".Length)));
            }
            if (host == "www.dhl.com" && path.Equals("/en/express/tracking.html", StringComparison.OrdinalIgnoreCase))
            {
                return TrackingPage("DHL", Get(query, "AWB"));
            }
            if (host == "www.prestigedelivery.com" && path.Equals("/trackpackage.aspx", StringComparison.OrdinalIgnoreCase))
            {
                return TrackingPage("Prestige", Get(query, "trackingnumber"));
            }
            // Any other host or path gets 404, where a real HTTP proxy would forward the request
            // to that host.
            return NotFound();
        }

        private static Response VersionFile()
        {
            string folder = Environment.GetEnvironmentVariable(SellerAccount.DataFolderVariable);
            if (string.IsNullOrEmpty(folder))
            {
                return NotFound();
            }
            string file = Path.Combine(folder, "version.txt");
            if (!File.Exists(file))
            {
                return NotFound();
            }
            return new Response(200, "OK", "text/plain", File.ReadAllBytes(file));
        }

        private static Response Usps(string xml)
        {
            string number = null;
            if (!string.IsNullOrEmpty(xml))
            {
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.LoadXml(xml);
                    XmlElement trackId = document.SelectSingleNode("/TrackRequest/TrackID") as XmlElement;
                    if (trackId != null)
                    {
                        number = trackId.GetAttribute("ID");
                    }
                }
                catch (XmlException)
                {
                }
            }
            SellerOrder order = SellerAccount.FindShipment("USPS", number);
            if (order == null)
            {
                return NotFound();
            }
            string summary = order.Delivered
                ? "Your item was delivered."
                : "Your item is in transit to the destination.";
            XmlDocument reply = new XmlDocument();
            XmlElement response = reply.CreateElement("TrackResponse");
            reply.AppendChild(response);
            XmlElement info = reply.CreateElement("TrackInfo");
            info.SetAttribute("ID", number);
            response.AppendChild(info);
            XmlElement summaryElement = reply.CreateElement("TrackSummary");
            summaryElement.InnerText = summary;
            info.AppendChild(summaryElement);
            return new Response(200, "OK", "text/xml", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + reply.OuterXml));
        }

        private static Response TrackingPage(string carrier, string number)
        {
            SellerOrder order = SellerAccount.FindShipment(carrier, number);
            if (order == null)
            {
                return NotFound();
            }
            // Each carrier's page is reduced to a title and a one-word status, nothing like the
            // carriers' real tracking pages.
            string status = order.Delivered ? "Delivered" : "In transit";
            string html = "<html><head><title>" + carrier + " tracking</title></head><body><h1>" + carrier
                + " tracking</h1><p>Status: " + status + "</p></body></html>";
            return new Response(200, "OK", "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html));
        }

        private static Dictionary<string, string> ParseQuery(string queryString)
        {
            Dictionary<string, string> query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in queryString.Split('&'))
            {
                if (pair.Length == 0)
                {
                    continue;
                }
                int equals = pair.IndexOf('=');
                string name = Decode(equals < 0 ? pair : pair.Substring(0, equals));
                string value = equals < 0 ? "" : Decode(pair.Substring(equals + 1));
                if (!query.ContainsKey(name))
                {
                    query.Add(name, value);
                }
            }
            return query;
        }

        private static string Get(Dictionary<string, string> query, string name)
        {
            string value;
            return query.TryGetValue(name, out value) ? value : null;
        }

        private static string Decode(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }

        private static Response Refused()
        {
            return Response.Text(403, "Forbidden", "Forbidden");
        }

        private static Response NotFound()
        {
            return Response.Text(404, "Not Found", "Not found");
        }

        private class Response
        {
            private readonly int status;
            private readonly string reason;
            private readonly string contentType;
            private readonly byte[] body;

            public Response(int status, string reason, string contentType, byte[] body)
            {
                this.status = status;
                this.reason = reason;
                this.contentType = contentType;
                this.body = body;
            }

            public static Response Text(int status, string reason, string text)
            {
                return new Response(status, reason, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(text));
            }

            public void WriteTo(Stream stream)
            {
                // Each connection answers one request and closes, whereas HTTP/1.1 keeps
                // connections open by default.
                string head = "HTTP/1.1 " + status + " " + reason + "\r\n"
                    + "Content-Type: " + contentType + "\r\n"
                    + "Content-Length: " + body.Length + "\r\n"
                    + "Connection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(body, 0, body.Length);
                stream.Flush();
            }
        }
    }
}
