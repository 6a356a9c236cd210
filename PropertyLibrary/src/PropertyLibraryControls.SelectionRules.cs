/*
 * Provides a helper that strips the given flags from a designer's SelectionRules value, returning
 * it unchanged for a null or empty list.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using UIDControls;
using ControlLibrary;
using NativeMethod;
namespace PropertyLibrary
{
    public partial class PropertyLibraryControls
    {
        #region SelectionRules Fix
        public static SelectionRules FixSelectionRules(SelectionRules Rule,SelectionRules[] UnNeed)
        {
            if (UnNeed == null)
                return Rule;
            if (UnNeed.Length == 0)
                return Rule;
            SelectionRules r = Rule;
            foreach (SelectionRules item in UnNeed)
            {
                // Subtracts only when every bit of the flag is present, which clears it like
                // masking. For example, Moveable|TopSizeable minus TopSizeable leaves Moveable,
                // and a flag listed twice is not subtracted twice.
                if ((r & item) == item)
                {
                    r -= item;
                }
            }
            return r;
        } 
        #endregion
    }
}
