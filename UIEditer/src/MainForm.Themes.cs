/*
 * Adds a private nested enum to MainForm listing two themes: Standard with value 0, and Hummer,
 * which takes 1 implicitly.
 */
using System.Windows.Forms;
using PropertyLibrary;
using ControlLibrary;
using ToolboxLibrary;
using SolutionManager;
using HostLoaderLibrary;
using PictureLibrary;
using TemplateManager;
using GetScreenColor;

namespace UIEditer
{
    public partial class MainForm : Form
    {
        private enum ThemesIndexForComboBox
        {
            Standard = 0,
            Hummer
        }
    }
}
