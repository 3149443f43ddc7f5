/*
 * Sends feedback and scores to the in-process sheet server, once through the feedback screen and
 * otherwise by calling the services directly, and checks what the server stores, how it ranks and
 * the sheet URL it gives out.
 */
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using IslandLanding.Communication.RequestModel;
using IslandLanding.Communication.Services;
using IslandLanding.Communication.Services.AddScore;
using IslandLanding.Communication.Services.FeedBack;
using Xunit;

namespace Game.Tests
{
    public class SheetTests : AppTest
    {
        [Fact]
        public void FeedbackReachesTheSheetAndItsReplyIsShown()
        {
            SignIn("Ada");
            Tap("Feedback");
            // The text holds a backslash and an n as typed at the phone, and the sheet must
            // receive it as a real line break.
            Do("2=Ada", "3=ada@example.com", "4=Fun game.\\nMore islands!");
            TapWhileTheSheetWaits("Submit");
            Assert.Contains("Thanks for your feedback!", WaitFor("Thanks"));
            var sent = Sheet.Feedback.Last();
            Assert.Equal(("Ada", "ada@example.com", "Fun game.\nMore islands!"), (sent.Name, sent.Email, sent.Feedback));
        }

        private static async Task<int> Post(string name, string score, string difficulty)
        {
            var reply = await new AddScoreService().AddScore(new AddScoreRequestModel { Name = name, Score = score, Difficuilty = difficulty });
            return reply.Rank;
        }

        [Fact]
        public async Task ScoresAreRankedWithinTheirDifficulty()
        {
            Sheet.Scores.Clear();
            // Ranks count only scores of the same difficulty and lower is better: Bob's 1.25 takes
            // first place from Ann's 2.5, Cy is alone in Hard, and Dee's 3 comes after both.
            Assert.Equal(1, await Post("Ann", "2.5", "Medium"));
            Assert.Equal(1, await Post("Bob", "1.25", "Medium"));
            Assert.Equal(1, await Post("Cy", "4", "Hard"));
            Assert.Equal(3, await Post("Dee", "3", "Medium"));

            var board = await new GetLeaderBoardService().GetBoard("Medium");
            Assert.Equal(new[] { "1 Bob 1.25", "2 Ann 2.5", "3 Dee 3" }, board.Select(b => $"{b.Rank} {b.Name} {b.Score}"));
            // A difficulty with no scores gives an empty board.
            Assert.Empty(await new GetLeaderBoardService().GetBoard("Easy"));
        }

        [Fact]
        public async Task SheetUrlListsThePostedFeedback()
        {
            await new FeedBackService().AddFeedback(new AddFeedbackRequestModel { Name = "Zed", Email = "zed@example.com", Feedback = "More rounds" });
            var url = await new GetGoogleSheetUrlService().GetUrl();
            Assert.Contains("More rounds", await new HttpClient().GetStringAsync(url));
        }
    }
}
