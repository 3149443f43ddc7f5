using IslandLanding.Enums;

namespace IslandLanding.Data
{
    /// <summary>
    /// The player's choices, kept in memory while the app runs.
    /// </summary>
    public class GameData
    {
        public static GameData Instance { get; } = new GameData();

        public string GamerTag { get; set; }
        public Difficulty Difficulty { get; set; }

    }// end class
} // end namespace
