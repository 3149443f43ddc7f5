namespace IslandLanding.Models
{
    /// <summary>
    /// One landing: MainTime is the seconds from jump to landing, TakenTime how far that was
    /// from the round's target (negative: early).
    /// </summary>
    public class GameModel
    {
        public double MainTime { get; set; }
        public double TakenTime { get; set; }

    }// end class
} // end namespace
