// Stand-in: the update server and the usage-record server, which can't be had here. It listens on
// 127.0.0.1 only and answers from one folder: a query (GET /) is answered from the installer V<version>.exe
// in that folder with the reply headers MODULE_COUNT, MODULE1_VERSION, MODULE1_URL (pointing back here) and
// MODULE1_HASH (the file's MD5); GET /<file> serves that file; GET /Upload_Data (the raw usage record)
// appends its COMM header to Upload_Data.txt in the folder.
// Usage: mono UpdateServer.exe folder [port, 443] [seconds, 600]; it stops by itself after that time.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public static class Server
    {
        static void Main(string[] args)
        {
            if (args.Length == 0 || !Directory.Exists(args[0]))
            {
                Console.WriteLine("usage: UpdateServer folder [port] [seconds]");
                return;
            }
            TcpListener listener = Start(args[0], args.Length > 1 ? int.Parse(args[1]) : 443);
            Thread.Sleep(1000 * (args.Length > 2 ? int.Parse(args[2]) : 600));
            listener.Stop();
        }

        /// <summary>Serves the folder on 127.0.0.1:port from a background thread until listener.Stop().</summary>
        public static TcpListener Start(string folder, int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                        using (TcpClient client = listener.AcceptTcpClient())
                            Serve(client.GetStream(), folder, port);
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        private static void Serve(NetworkStream stream, string folder, int port)
        {
            stream.ReadTimeout = 5000;
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string path = reader.ReadLine().Split(' ')[1].TrimStart('/');
            string comm = "";
            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                if (line.StartsWith("COMM:"))
                    comm = line.Substring(5).Trim();

            string status = "200 OK", headers = "";
            byte[] body = new byte[0];
            string[] installers = Directory.GetFiles(folder, "V*.exe");
            if (path == "Upload_Data")
                File.AppendAllText(Path.Combine(folder, "Upload_Data.txt"), comm + "\r\n");
            else if (path == "")
            {
                headers = "MODULE_COUNT: " + Math.Min(installers.Length, 1) + "\r\n";
                if (installers.Length > 0)
                    using (MD5 md5 = MD5.Create())
                    {
                        string name = Path.GetFileName(installers[0]);
                        headers += "MODULE1_VERSION: " + name.Substring(1, name.Length - 5) + "\r\n"
                            + "MODULE1_URL: http://127.0.0.1:" + port + "/" + name + "\r\n"
                            + "MODULE1_HASH: " + BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(installers[0]))).Replace("-", "") + "\r\n";
                    }
            }
            else if (File.Exists(Path.Combine(folder, Path.GetFileName(path))))
                body = File.ReadAllBytes(Path.Combine(folder, Path.GetFileName(path)));
            else
                status = "404 Not Found";

            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + headers
                + "Content-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
    }
}
