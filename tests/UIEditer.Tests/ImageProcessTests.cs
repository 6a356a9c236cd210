using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ImageProcess;
using Xunit;

namespace UIEditer.Tests
{
    public class ImageProcessTests
    {
        [Fact]
        public void Capture_OfAShownForm_GivesABitmapOfTheAskedSizeInTheFormsColour()
        {
            using (Form form = new Form())
            {
                form.FormBorderStyle = FormBorderStyle.None;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(40, 50);
                form.ClientSize = new Size(120, 80);
                form.BackColor = Color.FromArgb(10, 200, 30);
                form.Show();
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Bitmap bitmap = new ImageCapture().Capture(form.Handle, new Rectangle(10, 10, 100, 60));

                Assert.Equal(new Size(100, 60), bitmap.Size);
                Assert.Equal(Color.FromArgb(10, 200, 30), bitmap.GetPixel(50, 30));
                Assert.Equal(Color.FromArgb(10, 200, 30), bitmap.GetPixel(99, 59));
                form.Close();
            }
        }
    }
}
