using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ControlLibrary;
using SkinEditer;
using UISkinEngine;
using Xunit;

namespace UIEditer.Tests
{
    /// <summary>
    /// The skin engine records every loaded pack in the skin-pack config beside the tests, so each test
    /// puts that file back afterwards.
    /// </summary>
    // answers its file dialogs as PanelsTests does, so the two never run at once
    [Collection("memuCommand")]
    public class SkinEngineTests : IDisposable
    {
        private const string TestPack = "SkinEngineTests";
        private readonly string m_SkinPacksFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resource", "SkinPacks.xml");
        private readonly byte[] m_SkinPacks;
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "SkinEngineTests" + Guid.NewGuid().ToString("N"));

        public SkinEngineTests()
        {
            m_SkinPacks = File.ReadAllBytes(m_SkinPacksFile);
            Directory.CreateDirectory(m_Folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "skin", "Default")))
            {
                File.Copy(file, Path.Combine(m_Folder, Path.GetFileName(file)));
            }
            new SkinEngine().Load(TestPack, Path.Combine(m_Folder, "Default.skin"), LoadSkinType.AbsolutePath);
        }

        public void Dispose()
        {
            File.WriteAllBytes(m_SkinPacksFile, m_SkinPacks);
            Directory.Delete(m_Folder, true);
        }

        private static UIButton StyledButton(SkinEngine engine, string style)
        {
            UIButton button = new UIButton();
            Assert.True(engine.SetSkin(button, typeof(SkinButton), style));
            return button;
        }

        [Fact]
        public void Load_ShippedPack_SetSkinGivesAButtonThatStylesValues()
        {
            SkinEngine engine = new SkinEngine();
            Assert.True(engine.Load("Default"));

            UIButton button = StyledButton(engine, "Default");

            Assert.Equal(new Size(75, 23), button.SkinVariableSize);
            Assert.Equal(12f, button.SkinFont.Size);
            Assert.Equal(new[] { "Normal", "Hightlight", "Focus", "Disable", "Click" }, button.SkinBackgroundImage.ConvertAll(image => ((ImageInfo)image.Tag).ImageName).ToArray());
            Assert.NotNull(button.SkinThumbnailImage);

            // a skin file that does not parse is not loaded, and the engine keeps the file it saves to
            string loaded = engine.CurrenSkin.SkinFileName;
            string broken = Path.Combine(m_Folder, "Broken.skin");
            File.WriteAllText(broken, "<Skin");
            Assert.False(engine.Load(TestPack, broken, LoadSkinType.AbsolutePath));
            Assert.Equal(loaded, engine.CurrenSkin.SkinFileName);
        }

        [Fact]
        public void SaveStyle_ChangedValue_ReadsBackAfterAReload()
        {
            SkinEngine engine = new SkinEngine();
            Assert.True(engine.Load(TestPack));
            UIButton button = StyledButton(engine, "Default");
            button.SkinVariableSize = new Size(90, 30);

            Assert.True(engine.SaveStyle(button));
            // The saved file, as a text editor leaves it, ends with a newline.
            File.AppendAllText(Path.Combine(m_Folder, "Default.skin"), "\r\n");

            SkinEngine reloaded = new SkinEngine();
            Assert.True(reloaded.Load(TestPack));
            UIButton again = StyledButton(reloaded, "Default");
            Assert.Equal(new Size(90, 30), again.SkinVariableSize);
            Assert.Equal(5, again.SkinBackgroundImage.Count);
        }

        [Fact]
        public void SaveAsStyle_AddsAStyleWithItsNewImage_ThatGetSkinCtlStylesLists()
        {
            SkinEngine engine = new SkinEngine();
            engine.Load(TestPack);
            UIButton button = StyledButton(engine, "Default");
            Bitmap normal = new Bitmap(3, 2);
            normal.Tag = new ImageInfo("normal.png") { ImageName = "Normal" };
            button.SkinBackgroundImage = new System.Collections.Generic.List<Image> { normal };
            button.SkinName = "Blue";

            Assert.True(engine.SaveAsStyle(button, "Blue"));

            Assert.Equal(new[] { "Blue", "Default" }, engine.getSkinCtlStyles(typeof(SkinButton)));
            UIButton blue = StyledButton(engine, "Blue");
            Assert.Equal(new Size(3, 2), blue.SkinBackgroundImage[0].Size);
        }

        [Fact]
        public void SaveStyle_CommitsTheSkinFolderThroughUVN()
        {
            // The tests set no UVNWorkFolderPathOnline: the empty work folder holds every path
            SkinEngine engine = new SkinEngine();
            engine.Load(TestPack);

            Assert.True(engine.SaveStyle(StyledButton(engine, "Default")));

            Assert.Contains(m_Folder, UIDesigner.UVN.UVNService.Committed);
        }

        [Fact]
        public void RemoveStyle_RemovesTheStyleFromTheFile()
        {
            SkinEngine engine = new SkinEngine();
            engine.Load(TestPack);

            engine.RemoveStyle("SkinCheckBox", "Default");

            Assert.False(engine.CheckStyle(typeof(SkinCheckBox), "Default"));
            SkinEngine reloaded = new SkinEngine();
            reloaded.Load(TestPack);
            Assert.False(reloaded.CheckStyle(typeof(SkinCheckBox), "Default"));
            Assert.True(reloaded.CheckStyle(typeof(SkinButton), "Default"));
        }

        /// <summary>
        /// Shows the editor, lets change run, then presses the save strip's button; the message box that
        /// reports the result is closed.
        /// </summary>
        private static void EditAndSave(Form editor, Action change)
        {
            editor.Show();
            Application.DoEvents();
            change();
            using (Timer closer = new Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal)
                        {
                            form.Close();
                            break;
                        }
                    }
                };
                closer.Start();
                ((Button)editor.Controls.Find("SaveButton", true)[0]).PerformClick();
            }
        }

        [Fact]
        public void ButtonEditor_SaveInEditMode_WritesItsStyle()
        {
            using (SkinButtonSkinEditerForm editor = new SkinButtonSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                EditAndSave(editor, () => ((ComboBox)editor.Controls.Find("FontSizeComboBox", true)[0]).SelectedItem = "14");
            }

            SkinEngine engine = new SkinEngine();
            engine.Load(TestPack);
            UIButton button = StyledButton(engine, "Default");
            Assert.Equal(14f, button.SkinFont.Size);
            Assert.Equal(new Size(75, 23), button.SkinVariableSize);
        }

        [Fact]
        public void ButtonEditor_TextMargins_SaveAndReopen()
        {
            using (SkinButtonSkinEditerForm editor = new SkinButtonSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                EditAndSave(editor, () => editor.Controls.Find("TextLeftTextBox", true)[0].Text = "6");
            }

            using (SkinButtonSkinEditerForm editor = new SkinButtonSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                editor.Show();
                Assert.Equal("6", editor.Controls.Find("TextLeftTextBox", true)[0].Text);
            }
        }

        [Fact]
        public void ButtonEditor_SampleTextTakesASpaceTypedAfterAWord()
        {
            using (SkinButtonSkinEditerForm editor = new SkinButtonSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                editor.Show();
                TextBox text = (TextBox)editor.Controls.Find("NormalTextTextBox", true)[0];
                text.Text = "确定";
                text.AppendText(" ");
                text.AppendText("取消");
                Assert.Equal("确定 取消", text.Text);
            }
        }

        [Fact]
        public void CheckBoxEditor_DroppedPicture_IsCopiedBesideTheSkinAndReopens()
        {
            string picture = Path.Combine(m_Folder, "drop", "pink.png");
            Directory.CreateDirectory(Path.GetDirectoryName(picture));
            new Bitmap(15, 16).Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            using (SkinCheckBoxSkinEditerForm editor = new SkinCheckBoxSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                // What a drop of the file on the box raises
                DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { picture }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Link);
                EditAndSave(editor, () => typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor.Controls.Find("uncheckNmlPicBox", true)[0], new object[] { drop }));
            }

            Assert.True(File.Exists(Path.Combine(m_Folder, "Default", "pink.png")));
            using (SkinCheckBoxSkinEditerForm editor = new SkinCheckBoxSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                editor.Show();
                Assert.Equal(new Size(15, 16), ((PictureBox)editor.Controls.Find("uncheckNmlPicBox", true)[0]).Image.Size);
            }
        }

        [Fact]
        public void FormEditor_SaveInEditMode_KeepsTheLoadedButtonsAndSizes()
        {
            using (SkinFormSkinEditerForm editor = new SkinFormSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                EditAndSave(editor, () => editor.Controls.Find("WidthTextBox", true)[0].Text = "320");
            }

            SkinEngine engine = new SkinEngine();
            engine.Load(TestPack);
            UIForm form = new UIForm();
            Assert.True(engine.SetSkin(form, typeof(SkinForm), "Default"));
            Assert.Contains("SystemButtonName::skinminimize,skinmaximize,skinrestore,skinclose", form.SkinParameters);
            Assert.Contains("SystemButtonSpace::(0,27),(27,27),(54,27),(81,40)", form.SkinParameters);
            Assert.Contains("MinimumSize::320,200", form.SkinParameters);
            Assert.Contains("MenuHightlightColor::Color [White]", form.SkinParameters);
        }

        [Fact]
        public void FormEditor_PictureChosenInEditMode_ReplacesTheStylesPicture()
        {
            string picture = Path.Combine(m_Folder, "pink.png"), logo = Path.Combine(m_Folder, "logo.png");
            new Bitmap(15, 16).Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            new Bitmap(24, 24).Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            using (SkinFormSkinEditerForm editor = new SkinFormSkinEditerForm(TestPack, "Default", string.Empty, string.Empty))
            {
                EditAndSave(editor, () =>
                {
                    PanelsTests.AnswerFileDialog(picture);
                    ((Button)editor.Controls.Find("UploadSkinButton", true)[0]).PerformClick();
                    ((TabControl)editor.Controls.Find("SkinTabControl", true)[0]).SelectedIndex = 1;
                    PanelsTests.AnswerFileDialog(logo);
                    ((Button)editor.Controls.Find("UploadLogoButton", true)[0]).PerformClick();
                });
            }

            SkinEngine engine = new SkinEngine();
            engine.Load(TestPack);
            UIForm form = new UIForm();
            engine.SetSkin(form, typeof(SkinForm), "Default");
            Assert.Equal(new Size(15, 16), form.SkinBackgroundImage[0].Size);
            Assert.Equal(new Size(24, 24), form.SkinIcon[0].Icon.Size);
        }
    }
}
