/*
 * Edits a RichTextBox the same way. The constructor stores the target and registers
 * UIRichTextBoxForm_Save. Load copies the back color, font, fore color and text into the editors,
 * and the save callback writes these four values back before calling ReflashTheControl. Load and
 * save both stop early when the shared default-setting step returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UIDControls;
using static PropertyLibrary.PropertyLibraryControls;

namespace PropertyLibrary {
    /// <summary>
    /// Description of UIRichTextBoxForm.
    /// </summary>
    public partial class UIRichTextBoxForm : UIPropertyForm {
        public UIRichTextBoxForm() {
            this.baseInitializeComponent();
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets TheControl before setup, gives the base group box groupBox3's left and width, and
        /// registers the save callback; the text box gets no SetKeyDownEvent call.
        /// </summary>
        public UIRichTextBoxForm(ref Control SelectControl) {
            this.TheControl = SelectControl;
            this.baseInitializeComponent();
            this.InitializeComponent();
            this.Controlgroupbox1.Left = this.groupBox3.Left;
            this.Controlgroupbox1.Width = this.groupBox3.Width;
            this.SaveControl = UIRichTextBoxForm_Save;
        }

        void UIRichTextBoxForm_Load( object sender , EventArgs e ) {
            if ( !this.LoadDefaultControlSeting() ) {
                return;
            }
            RichTextBox control = TheControl as RichTextBox;

            //加载对应控件的属性
            this.UIRichTextBoxBackColor.BackColor = control.BackColor;
            // The back color box gets this tag after its color is loaded; the fore color box gets
            // none.
            this.UIRichTextBoxBackColor.Tag = "NoToTransparent";
            this.UIRichTextBoxFont.Font = control.Font;
            this.UIRichTextBoxFont.Text = UIRichTextBoxFont.Font.Name;
            this.UIRichTextBoxForeColor.BackColor = control.ForeColor;
            this.UIRichTextBoxText.Text = control.Text;
        }

        bool UIRichTextBoxForm_Save() {
            if ( !this.SaveDefaultControlSeting() ) {
                return false;
            }
            RichTextBox control = TheControl as RichTextBox;

            //保存对应控件的属性
            control.BackColor = this.UIRichTextBoxBackColor.BackColor;
            control.Font = this.UIRichTextBoxFont.Font;
            control.ForeColor = this.UIRichTextBoxForeColor.BackColor;
            control.Text = this.UIRichTextBoxText.Text;

            ReflashTheControl();
            return true;
        }


        void UIRichTextBoxFontSet_Click( object sender , EventArgs e ) {
            Font Fonts = this.UIRichTextBoxFont.Font;
            // A different Font object returned by Command.SetFont replaces the shown font and its
            // name; the same reference leaves both unchanged.
            if ( ( Fonts = Command.SetFont( Fonts ) ) != this.UIRichTextBoxFont.Font ) {
                this.UIRichTextBoxFont.Font = Fonts;
                this.UIRichTextBoxFont.Text = Fonts.Name;
            }
        }

        void UIRichTextBoxForm_Shown( object sender , EventArgs e ) {
            this.UIRichTextBoxText.Focus();
        }
    }
}
