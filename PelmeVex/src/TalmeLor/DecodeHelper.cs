// Stands in for the program's hidden-string decoder. By the project's rule no working decoder is
// written: ReverseString hands its text back unchanged.
namespace TalmeLor
{
    public static class DecodeHelper
    {
        public static string ReverseString(string text)
        {
            return text;
        }
    }
}
