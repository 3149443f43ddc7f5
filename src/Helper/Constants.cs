namespace IslandLanding.Helper
{
    /// <summary>
    /// Addresses of the scores and feedback web apps. They point at the SheetServer stand-in on
    /// this machine; tests set them to their own instance.
    /// </summary>
    public static class Constants
    {
        public static string Api_Url = "http://localhost:5080/scores";
        public static string Feedback_Api_Url = "http://localhost:5080/feedback";

    }// end class
} // end namespace
