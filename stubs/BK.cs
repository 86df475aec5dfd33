// Stand-in for the program's hidden string store, which is not part of this library. It returns
// a placeholder of its own for each id, "S" and the id in four hex digits, not the hidden text.
namespace A
{
    public sealed class BK
    {
        // Methods
        public static string GA(int id)
        {
            return "S" + id.ToString("X4");
        }
    }
}
