/*
 * Difficulty levels; their underlying values are 0, 1 and 2 in declaration order.
 */
namespace IslandLanding.Enums
{
    public enum Difficulty
    {
        Easy,
        Medium,
        Hard

    }
}
