// The program's own strings and numbers are hidden in a resource that is not part of this
// source. By the project's rule they are neither decoded nor replaced: these readers hold no
// table, read no resource and return their type's empty value.
namespace App
{
    internal static class ResourceStrings
    {
        public static string ReadString(int id)
        {
            return string.Empty;
        }
    }

    internal static class EmbeddedResourceReader
    {
        public static int ReadInt32(int id)
        {
            return 0;
        }

        public static double ReadDouble(int id)
        {
            return 0.0;
        }
    }
}
