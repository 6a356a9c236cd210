using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using Xunit;

namespace UIEditer.Tests
{
    /// <summary>
    /// The Skin* controls take a style through their ISkin members, as the skin engine's SetSkin sets them,
    /// paint from it while UseSkin is on and stay the plain WinForms control when it is off.
    /// </summary>
    public class SkinControlTests
    {
        /// <summary>A one-colour image named as the skin file names it (null: no ImageInfo).</summary>
        private static Bitmap Solid(Color color, int width, int height, string name)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            if (name != null)
                bitmap.Tag = new ImageInfo { ImageName = name };
            return bitmap;
        }

        /// <summary>A strip of equal horizontal bands, top to bottom, one per colour.</summary>
        private static Bitmap Bands(int width, int band, params Color[] colors)
        {
            Bitmap bitmap = new Bitmap(width, band * colors.Length);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                for (int i = 0; i < colors.Length; i++)
                {
                    using (Brush brush = new SolidBrush(colors[i]))
                    {
                        g.FillRectangle(brush, 0, band * i, width, band);
                    }
                }
            }
            return bitmap;
        }

        private static Color PixelAt(Control control, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                return bitmap.GetPixel(x, y);
            }
        }

        private static bool Same(Color a, Color b)
        {
            return a.ToArgb() == b.ToArgb();
        }

        [Fact]
        public void Button_PaintsTheStateImageOfItsStyle_AndReadsTheSavedValuesBack()
        {
            using (SkinButton button = new SkinButton())
            {
                button.Size = new Size(60, 24);
                // What the button editor saves, as the engine hands it back
                button.SkinBackgroundImage = new List<Image> { Solid(Color.Red, 60, 24, "Normal"), Solid(Color.Blue, 60, 24, "Click") };
                button.SkinButtonSize = new Size(60, 24);
                button.SkinButtonTextOffset = new Point(3, 2);
                List<string> saved = button.SkinParameters;

                using (SkinButton loaded = new SkinButton())
                {
                    loaded.SkinBackgroundImage = button.SkinBackgroundImage;
                    loaded.SkinVariableSize = button.SkinVariableSize;
                    loaded.SkinParameters = saved;
                    Assert.Equal(new Point(3, 2), loaded.SkinButtonTextOffset);
                    Assert.Equal(new Size(60, 24), loaded.SkinButtonSize);
                    Assert.Same(button.SkinBackgroundImage[1], loaded.SkinImageClick);
                    Assert.Null(loaded.SkinButtonImage);
                }

                Assert.True(Same(Color.Red, PixelAt(button, 1, 1)));
                button.UseSkin = false;
                Assert.False(Same(Color.Red, PixelAt(button, 1, 1)));

                // A combined picture: five rows, the first one is the normal state
                button.UseSkin = true;
                button.SkinBackgroundImage = new List<Image> { Bands(60, 24, Color.Lime, Color.Red, Color.Red, Color.Red, Color.Red) };
                Assert.NotNull(button.SkinButtonImage);
                Assert.True(Same(Color.Lime, PixelAt(button, 1, 1)));
            }
        }

        [Fact]
        public void CheckBoxAndRadioButton_PaintTheImageOfTheirCheckState()
        {
            Color[] checkColors = { Color.Red, Color.Red, Color.Red, Color.Red, Color.Red, Color.Red, Color.Lime, Color.Red, Color.Red };
            using (SkinCheckBox checkBox = new SkinCheckBox())
            using (SkinRadioButton radioButton = new SkinRadioButton())
            {
                // A single strip is cut into one band per state, in CONST list order
                checkBox.SkinBackgroundImage = new List<Image> { Bands(13, 13, checkColors) };
                checkBox.SkinParameters = new List<string> { "SkinTextOffset::4,0" };
                checkBox.Checked = true;
                checkBox.Size = new Size(80, 20);
                Assert.Equal(new Size(4, 0), checkBox.SkinTextOffset);
                Assert.True(Same(Color.Lime, ((Bitmap)checkBox.SkinCheckedNormalImage).GetPixel(5, 5)));
                Assert.True(Same(Color.Lime, PixelAt(checkBox, 5, 10)));
                checkBox.UseSkin = false;
                Assert.False(Same(Color.Lime, PixelAt(checkBox, 5, 10)));

                List<Image> images = new List<Image>();
                foreach (Color color in new[] { Color.Red, Color.Red, Color.Red, Color.Lime, Color.Red, Color.Red })
                    images.Add(Solid(color, 13, 13, null));
                radioButton.SkinBackgroundImage = images;
                radioButton.Checked = true;
                radioButton.Size = new Size(80, 20);
                Assert.Same(images[3], radioButton.SkinCheckedNormalImage);
                Assert.True(Same(Color.Lime, PixelAt(radioButton, 5, 10)));
            }
        }

        [Fact]
        public void ComboBox_TakesItsSizesFromTheParameters_AndPaintsTheStateImage()
        {
            using (SkinComboBox comboBox = new SkinComboBox())
            {
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox.Size = new Size(120, 22);
                List<Image> images = new List<Image>();
                foreach (Color color in new[] { Color.Lime, Color.Red, Color.Red, Color.Red, Color.Red })
                    images.Add(Solid(color, 40, 22, null));
                comboBox.SkinBackgroundImage = images;
                // What the combo box editor saves
                comboBox.SkinParameters = new List<string>
                {
                    "SkinDefaultText::请选择", "SkinComboBoxItemOffset::6", "SkinDropDownItemHeight::24", "SkinDropdowItemOffset::2",
                    "SkinButtonPartWidth::18", "SkinFramePartCutSquare::1,2,3,4", "SkinButtonPartCutSquare::2,2,2,2", "SkinItemImageCutSquare::3,3,3,3"
                };
                Assert.Equal("请选择", comboBox.SkinDefaultText);
                Assert.Equal(24, comboBox.ItemHeight);
                Assert.Equal(18, comboBox.SkinButtonPartWidth);
                Assert.Equal(new Padding(1, 2, 3, 4), comboBox.SkinFramePartCutSquare);
                Assert.Same(images[4], comboBox.SkinItemImage);

                Assert.True(Same(Color.Lime, PixelAt(comboBox, 60, 2)));
                comboBox.UseSkin = false;
                Assert.False(Same(Color.Lime, PixelAt(comboBox, 60, 2)));
            }
        }

        [Fact]
        public void LargeAndSplitButton_FindTheirImagesByPosition()
        {
            using (SkinLargeButton largeButton = new SkinLargeButton())
            using (SkinSplitButton splitButton = new SkinSplitButton())
            {
                largeButton.Size = new Size(40, 50);
                largeButton.SkinBackgroundImage = new List<Image> { Solid(Color.Red, 40, 50, null), Solid(Color.Lime, 20, 20, null) };
                Assert.Same(largeButton.SkinBackgroundImage[0], largeButton.SkinBackgroundFrame);
                // Only the icon shows until the mouse is on the button or it is selected
                Assert.True(Same(Color.Lime, PixelAt(largeButton, 20, 5)));
                Assert.False(Same(Color.Red, PixelAt(largeButton, 1, 45)));
                largeButton.ControlSelected = true;
                Assert.True(Same(Color.Red, PixelAt(largeButton, 1, 45)));

                List<Image> images = new List<Image>();
                foreach (Color color in new[] { Color.Red, Color.Red, Color.Red, Color.Lime, Color.Red, Color.Red, Color.Red, Color.Blue })
                    images.Add(Solid(color, 20, 22, null));
                splitButton.Size = new Size(80, 22);
                splitButton.SkinBackgroundImage = images;
                // What the split button editor saves
                splitButton.SkinParameters = new List<string>
                {
                    "DropDownButtonSize::19,22", "DropDownButtonImageSize::19,22", "NormalButtonImageSize::64,22",
                    "DropDownMenuOffset::5,0", "ImageSize::16,16", "IsShowImage::True", "SkinText::确定"
                };
                Assert.Same(images[3], splitButton.ActionButtonNormalImage);
                Assert.Same(images[7], splitButton.DropDownButtonNormalImage);
                Assert.Equal(new Size(64, 22), splitButton.NormalButtonImageSize);
                Assert.Equal(new Point(5, 0), splitButton.DropDownMenuOffset);
                Assert.True(splitButton.IsShowImage);
                Assert.Equal("确定", splitButton.SkinText);
                Assert.True(Same(Color.Lime, PixelAt(splitButton, 2, 2)));
                Assert.True(Same(Color.Blue, PixelAt(splitButton, 78, 2)));
            }
        }

        [Fact]
        public void TrackBar_TakesItsLayoutFromTheParameters_AndPaintsTrackAndThumb()
        {
            using (SkinTrackBar trackBar = new SkinTrackBar())
            {
                // The track bar editor stores the images by name and the layout as parameters
                trackBar.SkinBackgroundImage = new List<Image>
                {
                    Solid(Color.Red, 10, 10, "SkinTrackNomalImage"), Solid(Color.Lime, 20, 20, "SkinThumbNomalImage")
                };
                trackBar.SkinParameters = new List<string>
                {
                    "AutoSize::false", "Size::200,36", "SkinThumbWidth::20", "SkinThumbHeight::20", "SkinTrackWidth::6",
                    "Maximum::50", "LargeChange::1", "Value::10", "Orientation::0", "TickStyle::0"
                };
                Assert.Equal(new Size(200, 36), trackBar.Size);
                Assert.Equal(50, trackBar.Maximum);
                Assert.Equal(10, trackBar.Value);
                Assert.Equal(6, trackBar.SkinTrackWidth);
                Assert.Same(trackBar.SkinBackgroundImage[1], trackBar.SkinThumbNomalImage);

                // Value 10 of 50 puts the thumb at 180 * 10 / 50 = 36; the track runs through the middle
                Assert.True(Same(Color.Lime, PixelAt(trackBar, 46, 18)));
                Assert.True(Same(Color.Red, PixelAt(trackBar, 150, 18)));
                trackBar.UseSkin = false;
                Assert.False(Same(Color.Red, PixelAt(trackBar, 150, 18)));
            }
        }

        [Fact]
        public void ScrollBars_PaintThePartsOfTheirSprite()
        {
            // One row per state: thumb, increase button, decrease button, then a 1-pixel background column
            Bitmap sprite = new Bitmap(3 * 16 + 1, 3 * 16);
            using (Graphics g = Graphics.FromImage(sprite))
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Lime, 0, 0, 16, 16);
                g.FillRectangle(Brushes.Blue, 48, 0, 1, 48);
            }
            using (SkinHScrollBar scrollBar = new SkinHScrollBar())
            {
                scrollBar.Size = new Size(200, 16);
                scrollBar.SkinBackgroundImage = new List<Image> { sprite };
                scrollBar.SkinVariableSize = new Size(16, 16);
                Assert.Same(sprite, scrollBar.SkinImage);
                scrollBar.Value = 0;
                Assert.True(Same(Color.Lime, PixelAt(scrollBar, 20, 8)));
                Assert.True(Same(Color.Blue, PixelAt(scrollBar, 150, 8)));
                scrollBar.UseSkin = false;
                Assert.False(Same(Color.Blue, PixelAt(scrollBar, 150, 8)));
            }
        }

        [Fact]
        public void Form_PaintsItsBackgroundAndTitleBar_AndHasNoTitleBarWithoutSkin()
        {
            using (SkinForm form = new SkinForm())
            {
                form.ClientSize = new Size(300, 200);
                Bitmap strip = Bands(67, 20, Color.Red);
                using (Graphics g = Graphics.FromImage(strip))
                {
                    g.FillRectangle(Brushes.Blue, 0, 0, 27, 20);
                }
                strip.Tag = new ImageInfo { ImageName = "ControlButtons" };
                form.SkinBackgroundImage = new List<Image> { Solid(Color.Lime, 40, 40, "BackgroundImage"), strip };
                form.SkinCutting = new Rectangle(10, 30, 10, 10);
                form.SkinVariableSize = new Size(5, 0);
                // What the form editor saves for a minimise and close strip
                form.SkinParameters = new List<string> { "SystemButtonSpace::(0,27),(27,40)", "SystemButtonName::skinminimize,skinclose", "SystemButtonHeight::20" };
                Assert.Equal(new Rectangle(0, 0, 300, 30), form.RectTitleBar);
                Assert.True(Same(Color.Lime, PixelAt(form, 150, 100)));
                // Buttons line up from the right: close at 255-295, minimise left of it
                Assert.True(Same(Color.Red, PixelAt(form, 290, 5)));
                Assert.True(Same(Color.Blue, PixelAt(form, 240, 5)));
                form.SkinShowCloseBox = false;
                Assert.True(Same(Color.Blue, PixelAt(form, 290, 5)));

                form.UseSkin = false;
                Assert.Equal(Rectangle.Empty, form.RectTitleBar);
                Assert.False(Same(Color.Lime, PixelAt(form, 150, 100)));
            }
        }

        [Fact]
        public void Form_UnderAClearBackgroundImage_ShowsItsBackColor()
        {
            using (SkinForm form = new SkinForm())
            {
                form.ClientSize = new Size(300, 200);
                form.BackColor = Color.Yellow;
                form.SkinBackgroundImage = new List<Image> { Solid(Color.Transparent, 40, 40, "BackgroundImage") };
                Assert.True(Same(Color.Yellow, PixelAt(form, 150, 100)));
            }
        }

        [Fact]
        public void ListViewAndLoading_ShowTheirSkin()
        {
            using (SkinListView listView = new SkinListView())
            using (SkinLoading loading = new SkinLoading())
            {
                listView.SkinBackgroundImage = new List<Image> { Solid(Color.Lime, 10, 10, null) };
                Assert.True(listView.OwnerDraw);

                Image image = Solid(Color.Lime, 10, 10, null);
                loading.SkinBackgroundImage = new List<Image> { image };
                PictureBox pictureBox = (PictureBox)loading.Controls[0];
                Assert.Same(image, pictureBox.Image);
                loading.UseSkin = false;
                Assert.NotSame(image, pictureBox.Image);
            }
        }
    }
}
