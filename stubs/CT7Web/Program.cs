// Stand-in for the two web pages the CT7 console's update check reads, served as an HTTP proxy on this machine
// (the console reaches it through the http_proxy setting): the address page shows the caller's own address in its
// "checkip" input tag, the download page (/CT7/ct7-download.html) is the page file named on the command line.
// Anything else is not found.
// Usage: CT7Web <port> <page file>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace CT7Web
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2) { System.Console.Error.WriteLine("usage: CT7Web <port> <page file>"); return 2; }
            int port = int.Parse(args[0]);
            string page = args[1];
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            System.Console.WriteLine("CT7 web stand-in serving http://127.0.0.1:" + port);
            while (true)
                using (TcpClient client = listener.AcceptTcpClient())
                    try { Serve(client, page); } catch (IOException) { }
        }

        // One request a connection: the request line (a proxy request names the whole URL), headers up to the
        // empty line, then an HTTP/1.0 answer and the connection closes.
        static void Serve(TcpClient client, string page)
        {
            NetworkStream stream = client.GetStream();
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
            Uri url = null;
            if (request.Length > 1) Uri.TryCreate(request[1], UriKind.Absolute, out url);
            string status = "200 OK";
            byte[] body;
            if (url != null && url.Host == "showip.net")
            {
                string address = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                body = Encoding.ASCII.GetBytes("<html><body>\n<input id=\"checkip\" type=\"text\" value=\"" + address + "\" />\n"
                    + "<p>The address this page was asked from.</p>\n</body></html>\n");
            }
            else if (url != null && url.AbsolutePath == "/CT7/ct7-download.html")
                body = File.ReadAllBytes(page);
            else { status = "404 Not Found"; body = Encoding.ASCII.GetBytes("Not found\n"); }
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + "\r\nContent-Type: text/html\r\nContent-Length: " + body.Length
                + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }
    }
}
