/*
 * Edits the address of a ControlLibrary.UIWebBrowser in a property form. The constructor keeps the
 * selected control and registers the save routine. Load shows the browser's StringURL, or
 * about:blank when it is null or empty. Save checks the text as an absolute Uri, then writes it to
 * Url and StringURL, navigates and refreshes. The base default-setting load and save run first and
 * can stop either step.
 */
using System;
using System.Windows.Forms;

namespace PropertyLibrary
{
    /// <summary>
    /// UIWebBrowser控件的属性窗口
    /// </summary>
    public partial class UIWebBrowserForm : UIPropertyForm
    {
        public UIWebBrowserForm()
        {
            baseInitializeComponent();
            InitializeComponent();
        }

        public UIWebBrowserForm( ref Control SelectControl)
        {
            TheControl = SelectControl;
            baseInitializeComponent();
            InitializeComponent();
            // Lines the inherited Controlgroupbox1 up with groupBox3 so both share one left edge
            // and width.
            Controlgroupbox1.Left = groupBox3.Left;
            Controlgroupbox1.Width = groupBox3.Width;
            
            SaveControl = new SaveControlSetting(UIWebBrowserForm_Save);
            this.SetKeyDownEvent(UIWebBrowserText);
        }

        private void UIWebBrowserForm_Load(object sender, EventArgs e)
        {
            if ( LoadDefaultControlSeting() == false ) return;
            ControlLibrary.UIWebBrowser theBrowser = (ControlLibrary.UIWebBrowser)TheControl;
            string url =   theBrowser.StringURL;
            if (url == null || url == string.Empty )
            {
                url = "about:blank";
            }
            UIWebBrowserText.Text = url;

            SetDefaultFocus(UIWebBrowserText);

        }

        private bool UIWebBrowserForm_Save()
        {
            if (SaveDefaultControlSeting() == false) return false;
            // Blank or whitespace-only text becomes about:blank, which parses as an absolute Uri,
            // so an empty field still saves.
            if (UIWebBrowserText.Text.Trim() == "")
            {
                UIWebBrowserText.Text = "about:blank";
            }
           
            Uri url = null;
            try
            {
                // Text with no scheme, such as a bare host name, throws here, so the error box
                // shows, false is returned and nothing is written to the browser.
                url = new Uri(UIWebBrowserText.Text, UriKind.Absolute);
            }
            catch
            {
                MessageBox.Show("无法识别的网页地址", 
                                "错误" ,
                                MessageBoxButtons.OK, MessageBoxIcon.Error );
                return false;
            }

            ControlLibrary.UIWebBrowser theBrowser = (ControlLibrary.UIWebBrowser)TheControl;

            //Save property into the Control
            Command.SetUIValue(theBrowser, "Url", url );
            theBrowser.StringURL = UIWebBrowserText.Text;
            //according to the setting
            theBrowser.Navigate(UIWebBrowserText.Text);

            ReflashTheControl();
            return true;
        }

        private void UIWebBrowserForm_Shown(object sender, EventArgs e)
        {
            UIWebBrowserText.Focus();
        }
    }
}
