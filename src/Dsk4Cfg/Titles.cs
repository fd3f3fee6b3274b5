/*
 * Holds the yes and no strings that BoolToString's tests expect back.
 */
namespace Dsk4Cfg
{
    public static class Titles
    {
        public static string YES = "是";
        public static string NO = "否";
    }
}
