// Stand-in for the two web apps the game posts to (the scores sheet and the feedback sheet),
// which cannot be had here. An HttpListener on loopback that keeps what is posted in memory:
//   /scores   POST {Name, Score, Difficuilty} -> {Status, Message, Rank}
//             GET ?difficuiltyLevel=X -> [{Rank, Name, Score}] of that difficulty, best first
//   /feedback POST {Name, Email, Feedback} -> {Status, Message}
//             GET -> as plain text, the address that lists the feedback posted so far
// Run: dotnet run --project stubs/SheetServer -- [port]   (default 5080)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace SheetServer
{
    public record ScoreEntry(string Name, double Score, string Difficuilty);
    public record FeedbackEntry(string Name, string Email, string Feedback);
    record ScoreIn(string Name, string Score, string Difficuilty);

    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        public List<ScoreEntry> Scores { get; } = new List<ScoreEntry>();
        public List<FeedbackEntry> Feedback { get; } = new List<FeedbackEntry>();

        public Server(int port)
        {
            listener.Prefixes.Add($"http://localhost:{port}/");
            listener.Start();
            Task.Run(Serve);
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            new Server(port);
            Console.WriteLine($"SheetServer on http://localhost:{port}/scores and /feedback");
            Thread.Sleep(Timeout.Infinite);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                try
                {
                    lock (this)
                        Handle(context);
                }
                catch (Exception e)
                {
                    Reply(context, 400, "text/plain", e.Message);
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var body = new StreamReader(request.InputStream).ReadToEnd();
            var path = request.Url.AbsolutePath.TrimEnd('/');
            var post = request.HttpMethod == "POST";
            if (path == "/scores" && post)
            {
                var score = JsonSerializer.Deserialize<ScoreIn>(body);
                var entry = new ScoreEntry(score.Name, double.Parse(score.Score, CultureInfo.InvariantCulture), score.Difficuilty);
                Scores.Add(entry);
                ReplyJson(context, new { Status = "Success", Message = "Score added", Rank = Rank(entry) });
            }
            else if (path == "/scores")
            {
                var level = request.QueryString["difficuiltyLevel"];
                var board = Scores.Where(s => s.Difficuilty == level).OrderBy(s => s.Score)
                    .Select(s => new { Rank = Rank(s), s.Name, s.Score });
                ReplyJson(context, board);
            }
            else if (path == "/feedback" && post)
            {
                Feedback.Add(JsonSerializer.Deserialize<FeedbackEntry>(body));
                ReplyJson(context, new { Status = "Success", Message = "Thanks for your feedback!" });
            }
            else if (path == "/feedback")
                Reply(context, 200, "text/plain", request.Url.GetLeftPart(UriPartial.Authority) + "/feedback/sheet");
            else if (path == "/feedback/sheet")
                ReplyJson(context, Feedback);
            else
                Reply(context, 404, "text/plain", "Not found");
        }

        // 1 + the number of better (lower) scores of the same difficulty: ties share a rank.
        private int Rank(ScoreEntry entry)
        {
            return 1 + Scores.Count(s => s.Difficuilty == entry.Difficuilty && s.Score < entry.Score);
        }

        private static void ReplyJson(HttpListenerContext context, object value)
        {
            Reply(context, 200, "application/json", JsonSerializer.Serialize(value));
        }

        private static void Reply(HttpListenerContext context, int status, string type, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
