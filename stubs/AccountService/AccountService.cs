// Plain stand-in for the maker's account service (a sign-in service, not rebuilt here). It answers
// the program's four sign-up requests (see src/AccountClient.cs) from accounts it keeps in memory:
// an ID or e-mail already stored is a duplicate, a sign-up stores the account, and each phone request
// gets a new code, which is answered instead of being sent by text message. Nothing is saved.
// By hand: dotnet run --project stubs/AccountService [-- http://localhost:5080/]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace AccountService
{
    public sealed class AccountService
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> emailsById = new Dictionary<string, string>();
        private readonly Random random = new Random();

        /// <summary>Each request as "path value", in the order it came.</summary>
        public readonly List<string> Received = new List<string>();

        public string Address { get; }

        /// <summary>Listens at address; null picks a free port on 127.0.0.1.</summary>
        public AccountService(string address = null)
        {
            Address = address ?? "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            AccountService service = new AccountService(args.Length > 0 ? args[0] : "http://localhost:5080/");
            Console.WriteLine("Account service stand-in at " + service.Address + "; Enter ends it.");
            Console.ReadLine();
            service.Stop();
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
            {
                return;
            }
            using (HttpListenerResponse response = context.Response)
            {
                string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                JsonObject fields;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    fields = JsonNode.Parse(reader.ReadToEnd()) as JsonObject ?? new JsonObject();
                string answer;
                lock (emailsById)
                    answer = Answer(path, fields);
                if (answer == null)
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new { Result = answer }));
                response.ContentType = "application/json";
                response.OutputStream.Write(body, 0, body.Length);
            }
        }

        // The answer's Result, or null for an unknown path.
        private string Answer(string path, JsonObject fields)
        {
            string id = (string)fields["id"] ?? "";
            string email = (string)fields["email"] ?? "";
            string answer;
            switch (path)
            {
                case "/api/account/check-id":
                    answer = emailsById.ContainsKey(id) ? "DUPLICATE" : "OK";
                    Log(path, id);
                    return answer;
                case "/api/account/check-email":
                    answer = emailsById.ContainsValue(email) ? "DUPLICATE" : "OK";
                    Log(path, email);
                    return answer;
                case "/api/account/phone-auth":
                    answer = random.Next(1000000).ToString("D6");
                    Log(path, (string)fields["phone"] + " " + answer);
                    return answer;
                case "/api/account/sign-up":
                    answer = emailsById.ContainsKey(id) || emailsById.ContainsValue(email) ? "DUPLICATE" : "OK";
                    if (answer == "OK")
                        emailsById[id] = email;
                    Log(path, id);
                    return answer;
                default:
                    return null;
            }
        }

        private void Log(string path, string value)
        {
            Received.Add(path + " " + value);
            Console.WriteLine(path + " " + value);
        }
    }
}
