// Stand-in for the web item and npc database whose pages the editor's names DB tab fetches
// (001, job 10); the real site cannot be reached here. It is not the site: it listens on 127.0.0.1
// at the port given, is reached as an http proxy (the request line carries the whole address), and
// answers GET /{lang}/item/{id}/ and /{lang}/npc/{id}/ with a page whose fourth line is the title
// line that the editor parses, the name taken from a tab-separated file of id and name; an id that
// the file lacks gets 404.
// Start: mono WebDbStub.exe PORT NAMES.tsv
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace WebDbStub
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var port = int.Parse(args[0]);
            var names = File.ReadAllLines(args[1])
                .Select(line => line.Split('\t'))
                .Where(fields => fields.Length == 2)
                .ToDictionary(fields => fields[0], fields => fields[1]);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:{0}", port);

            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var requestLine = reader.ReadLine() ?? "";
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }

                    var match = Regex.Match(requestLine, @"^GET \S*/(\w+)/(item|npc)/(\d+)/ HTTP/");
                    string name;
                    var status = "404 Not Found";
                    var page = "";
                    if (match.Success && names.TryGetValue(match.Groups[3].Value, out name))
                    {
                        status = "200 OK";
                        page = string.Format("<!DOCTYPE html>\n<html>\n<head>\n<title>{0} - Aion database</title>\n" +
                                             "</head>\n<body>{1} {2} ({3})</body>\n</html>\n",
                            name, match.Groups[2].Value, match.Groups[3].Value, match.Groups[1].Value);
                    }
                    Console.WriteLine("{0} -> {1}", requestLine, status);

                    var body = Encoding.UTF8.GetBytes(page);
                    var head = Encoding.ASCII.GetBytes(string.Format(
                        "HTTP/1.1 {0}\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n",
                        status, body.Length));
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }
    }
}
