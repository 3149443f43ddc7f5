/*
 * Name, email and feedback text that FeedBackService sends as JSON.
 */
namespace IslandLanding.Communication.RequestModel
{
    public class AddFeedbackRequestModel
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Feedback { get; set; }

    }
}
