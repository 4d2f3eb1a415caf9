/*
 * Holds one-letter string codes that distinguish the kinds of door sign.
 */
namespace Garvevio.Utility
{
    public class DoorsignType
    {
        public const string PEOPLE = "P";
        public const string ROOM = "R";
        public const string EQUIPMENT = "E";
        public const string OVERVIEW = "O";
    }
}
