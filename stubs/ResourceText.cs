// Stand-in for the program's hidden-strings store. The real texts are hidden and are not
// decoded here: every id gives a placeholder made from its digits.
namespace garnelio
{
    public static class ResourceText
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
