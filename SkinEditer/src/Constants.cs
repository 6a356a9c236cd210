/*
 * Holds a shared, writable static default font family name.
 */
namespace SkinEditer
{
    public class Constants
    {
        public Constants(){ }
        public static string Default_FontFamily = "Tahoma";
    }
}
