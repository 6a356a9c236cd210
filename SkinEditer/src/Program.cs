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
        Preview,
        /// <summary>
        /// The callers that test for a skin being added mean the mode the editors start in.
        /// </summary>
        Add = New,
    }
}
