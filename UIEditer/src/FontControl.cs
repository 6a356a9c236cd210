/*
 * Holds two small display types and a guarded font setter. FontFamilyValuableStyle and FontSize
 * keep their values in public fields and show text through ToString: the name, or SizeStr, which
 * is kept apart from the numeric Size. SetFont does nothing and returns false until the static
 * CanSetFont is set to true. Once it is true, SetFont builds a Font and passes it to
 * memuCommand.SetUIValue as the value of "Font".
 */
using System.Windows.Forms;
using System.Drawing;
using PictureLibrary;
using PropertyLibrary;
using ControlLibrary;
using HostLoaderLibrary;
namespace UIEditer
{
    class FontControl
    {
        public class FontFamilyValuableStyle
        {
            public bool Bold;
            public bool Italic;
            public bool Strikeout;
            public bool Underline;
            public string Name;
            public FontFamilyValuableStyle()
            {
            }
            public FontFamilyValuableStyle(string FontName)
            {
                Name = FontName;
            }
            public void Dispose()
            {
            }
            public override string ToString()
            {
                return Name;
            }
        }
        public class FontSize
        {
            public float Size;
            public string SizeStr;
            public FontSize(float TheSize, string TheSizeStr)
            {
                Size = TheSize;
                SizeStr = TheSizeStr;
            }
            public void Dispose()
            {
            }
            public override string ToString()
            {
                return SizeStr;
            }
        }
        public static bool CanSetFont = false;
        public static bool SetFont(object ObjectIn, string FamilyName, float Size, FontStyle TheStyle)
        {
            try
            {
                if (CanSetFont)
                {
                    // Any exception is caught below and reported as false, the same as when
                    // CanSetFont is off. One example is the Font constructor rejecting a size of
                    // zero or less.
                    Font NewFont = new Font(FamilyName, Size, TheStyle);
                    bool Result = HostLoaderLibrary.memuCommand.SetUIValue(ObjectIn, "Font", NewFont);
                    return Result;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
