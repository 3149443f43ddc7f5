/*
 * Status and message parsed from the feedback endpoint's JSON reply.
 */
namespace IslandLanding.Communication.ResponseModel
{
    public class AddFeedBcakResponseModel
    {
        public string Status { get; set; }
        public string Message { get; set; }

    }// end class
} // end namespace
