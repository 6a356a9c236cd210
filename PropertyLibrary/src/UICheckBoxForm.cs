/*
 * Edits a CheckBox through a property dialog. The constructor stores the target control and
 * registers UICheckBoxForm_Save as the save callback. Load copies the control's auto size, colors,
 * font, text, check state and UseSkin value into the editors, and the save callback writes them
 * back, then calls ReflashTheControl. Load and save both run the shared default-setting step first
 * and stop when it returns false. The UseSkin value read at load is kept in a field, so save
 * writes UseSkin only when the user changed it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using UIDControls;
using static PropertyLibrary.PropertyLibraryControls;

namespace PropertyLibrary {
    /// <summary>
    /// 编辑参数_CheckBox
    /// </summary>
    public partial class UICheckBoxForm : UIPropertyForm {
        /// <summary>
        /// Builds the form without setting TheControl or SaveControl.
        /// </summary>
        public UICheckBoxForm() {
            this.baseInitializeComponent();
            this.InitializeComponent();
        }

        /// <summary>
        /// TheControl is set before the base and designer setup run. The base group box is then
        /// given groupBox3's left and width (4 and 348), and the text box is passed to
        /// SetKeyDownEvent.
        /// </summary>
        public UICheckBoxForm(ref Control SelectControl) {
            this.TheControl = SelectControl;
            this.baseInitializeComponent();
            this.InitializeComponent();
            this.Controlgroupbox1.Left = this.groupBox3.Left;
            this.Controlgroupbox1.Width = this.groupBox3.Width;
            this.SaveControl = this.UICheckBoxForm_Save;
            this.SetKeyDownEvent( UICheckBoxText );
        }

        void UICheckBoxForm_Load( object sender , EventArgs e ) {
            if ( !this.LoadDefaultControlSeting() ) {
                return;
            }
            // The as-cast gives null when the target is not a CheckBox, and the lines below assume
            // it is one.
            CheckBox control = TheControl as CheckBox;

            //加载对应控件的属性
            this.UICheckBoxAutoSize.Checked = control.AutoSize;
            // Each color box shows its color through its own BackColor, so the fore color is also
            // stored in a BackColor.
            this.UICheckBoxBackColor.BackColor = control.BackColor;
            this.UICheckBoxFont.Font = control.Font;
            this.UICheckBoxFont.Text = UICheckBoxFont.Font.Name;
            this.UICheckBoxForeColor.BackColor = control.ForeColor;
            this.UICheckBoxText.Text = control.Text;

            // Each CheckState selects one of the three radio buttons; for example, Indeterminate
            // selects UICheckBoxCheck2.
            switch ( control.CheckState ) {
                case CheckState.Unchecked: {
                    this.UICheckBoxNoneCheck.Checked = true;
                    break;
                }
                case CheckState.Checked: {
                    this.UICheckBoxCheck1.Checked = true;
                    break;
                }
                case CheckState.Indeterminate: {
                    this.UICheckBoxCheck2.Checked = true;
                    break;
                }
            }


            // Kept so that save can tell whether the user toggled UseSkin.
            this.DefaultcheckBoxUseSkin = (bool)Command.GetUIValue( control , "UseSkin" );
            this.UIFormcheckBoxUseSkin.Checked = this.DefaultcheckBoxUseSkin;
            this.SetDefaultFocus( UICheckBoxText );
        }
        bool DefaultcheckBoxUseSkin;
        bool UICheckBoxForm_Save() {
            if ( !this.SaveDefaultControlSeting() ) {
                return false;
            }
            CheckBox control = TheControl as CheckBox;

            //保存对应控件的属性
            control.AutoSize = this.UICheckBoxAutoSize.Checked;
            control.BackColor = this.UICheckBoxBackColor.BackColor;
            control.Font = this.UICheckBoxFont.Font;
            control.ForeColor = this.UICheckBoxForeColor.BackColor;
            control.Text = this.UICheckBoxText.Text;

            // Radio buttons are tested in the order None, Check1, Check2; if none is checked,
            // CheckState keeps its old value.
            if ( UICheckBoxNoneCheck.Checked ) {
                control.CheckState = CheckState.Unchecked;
            } else if ( UICheckBoxCheck1.Checked ) {
                control.CheckState = CheckState.Checked;
            } else if ( UICheckBoxCheck2.Checked ) {
                control.CheckState = CheckState.Indeterminate;
            }

            // UseSkin is written only when it differs from the load-time value; for example,
            // loaded true and still true makes no call.
            if ( DefaultcheckBoxUseSkin != UIFormcheckBoxUseSkin.Checked ) {
                Command.SetUIValue( control , "UseSkin" , UIFormcheckBoxUseSkin.Checked );
            }

            ReflashTheControl();
            return true;
        }


        void UICheckBoxFontSet_Click( object sender , EventArgs e ) {
            Font Fonts = this.UICheckBoxFont.Font;
            // The result of Command.SetFont is compared by reference with the current font; only a
            // different Font object updates the box and its name text.
            if ( ( Fonts = Command.SetFont( Fonts ) ) != this.UICheckBoxFont.Font ) {
                this.UICheckBoxFont.Font = Fonts;
                this.UICheckBoxFont.Text = Fonts.Name;
            }
        }

        /// <summary>
        /// Width and height inputs are disabled while auto size is on. Because Load sets Checked, a
        /// change made there also runs this handler.
        /// </summary>
        void UICheckBoxAutoSize_CheckedChanged( object sender , EventArgs e ) {
            this.ControlHeight.Enabled = !this.UICheckBoxAutoSize.Checked;
            this.ControlWidth.Enabled = !this.UICheckBoxAutoSize.Checked;
        }

        void UICheckBoxForm_Shown( object sender , EventArgs e ) {
            this.UICheckBoxText.Focus();
        }

    }
}
