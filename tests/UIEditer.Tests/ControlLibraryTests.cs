using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using Xunit;

namespace UIEditer.Tests
{
    public class ControlLibraryTests
    {
        [Fact]
        public void SetObjectValue_ThenGetObjectValue_OnAControl_AndNullForAnUnknownProperty()
        {
            using (Button button = new Button())
            {
                Assert.True(Command.SetObjectValue(button, "Text", "OK"));
                Assert.Equal("OK", Command.GetObjectValue(button, "Text"));
                Assert.Null(Command.GetObjectValue(button, "NoSuchProperty"));
                Assert.False(Command.SetObjectValue(button, "NoSuchProperty", 1));
            }
        }

        private static ChangePropertyList SampleList()
        {
            PropertyValueList label = new PropertyValueList();
            label.objectName = "label1";
            label.propertyArrayList.Add("Text");
            label.valueArrayList.Add("你好 <b>&");
            label.propertyArrayList.Add("BackColor");
            label.valueArrayList.Add(Color.Red);
            PropertyValueList picture = new PropertyValueList();
            picture.objectName = "picture1";
            picture.propertyArrayList.Add("Image");
            picture.valueArrayList.Add(new Bitmap(3, 2));
            ChangePropertyList list = new ChangePropertyList();
            list.changeArrayList.Add(label);
            list.changeArrayList.Add(picture);
            return list;
        }

        /// <summary>EventManageForm saves the list as the Event text and reads it back to edit it.</summary>
        [Fact]
        public void ChangePropertyList_WrittenAndReadBack_KeepsObjectsPropertiesAndValues()
        {
            Assert.Equal("", Command.WriteChangePropertyList(new ChangePropertyList()));

            ChangePropertyList read = Command.ReadChangePropertyList(Command.WriteChangePropertyList(SampleList()));

            Assert.Equal(2, read.changeArrayList.Count);
            PropertyValueList label = (PropertyValueList)read.changeArrayList[0];
            Assert.Equal("label1", label.objectName);
            Assert.Equal(new object[] { "Text", "BackColor" }, label.propertyArrayList.ToArray());
            Assert.Equal(new object[] { "你好 <b>&", "Red" }, label.valueArrayList.ToArray());
            PropertyValueList picture = (PropertyValueList)read.changeArrayList[1];
            Assert.Equal("picture1", picture.objectName);
            Assert.IsType<byte[]>(picture.valueArrayList[0]);
            Assert.Null(Command.ReadChangePropertyList("not a list"));
        }

        /// <summary>The preview runs a ChangeProperty event as DemoHostLoader does: read, FindControl, SetValue.</summary>
        [Fact]
        public void ChangeProperty_Event_SetsTheNamedControlsProperties()
        {
            using (Form form = new Form())
            {
                Panel panel = new Panel();
                Label label = new Label { Name = "label1" };
                PictureBox picture = new PictureBox { Name = "picture1" };
                panel.Controls.Add(label);
                form.Controls.Add(panel);
                form.Controls.Add(picture);

                ChangePropertyList cpl = Command.ReadChangePropertyList(Command.WriteChangePropertyList(SampleList()));
                foreach (PropertyValueList pvl in cpl.changeArrayList)
                {
                    pvl.SetValue(Command.FindControl(form, pvl.objectName), new System.Collections.ArrayList());
                }

                Assert.Equal("你好 <b>&", label.Text);
                Assert.Equal(Color.Red, label.BackColor);
                Assert.Equal(new Size(3, 2), picture.Image.Size);
            }
        }
    }
}
