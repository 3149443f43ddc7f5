/*
 * Reply to a score post; Rank stays 0 if the JSON omits it.
 */
namespace IslandLanding.Communication.ResponseModel
{
    public class AddScoreResponseModel
    {
        public string Status { get; set; }
        public string Message { get; set; }
        public int Rank { get; set; }

    }// end class
} // end namespace
