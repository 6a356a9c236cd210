using System.Windows.Forms;

namespace SkinEditer
{
    /// <summary>
    /// Tells whether the editor creates a new skin or edits an existing one.
    /// </summary>
    public enum SkinEditMode
    {
        New,
        Edit,
    }
}
