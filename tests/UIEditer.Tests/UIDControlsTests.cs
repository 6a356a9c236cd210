using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ConfigLibrary;
using UIDControls;
using Xunit;

// Mono's libgdiplus/fontconfig crash the test host when WinForms controls measure fonts on
// several xunit threads at once, so the test classes of this assembly run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UIEditer.Tests
{
    public class UIDControlsTests
    {
        [Fact]
        public void Config_ReadsBackAPropertyItSetInTheSkinPackFile()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resource", "SkinPacks.xml");
            byte[] original = File.ReadAllBytes(file);
            try
            {
                Config.OpenSkinXML();
                Config.SetProperty("TestPack", "skin\\Old.skin");
                Config.SetProperty("TestPack", "skin\\Test.skin");
                Config.CloseXML();

                Config.OpenSkinXML();
                Hashtable packs = new Hashtable();
                Config.ReadAllNode(packs);
                ArrayList names = new ArrayList();
                Config.ReadAllNode(names);
                Config.CloseXML();

                Assert.Equal("skin\\Test.skin", packs["TestPack"]);
                Assert.Single(names.ToArray(), "TestPack");
            }
            finally
            {
                File.WriteAllBytes(file, original);
            }
        }

        [Fact]
        public void ReadAllNode_ReturnsTheShippedControlTypesEachWithATemplate()
        {
            Dictionary<string, string> types = new Dictionary<string, string>();
            Config.OpenSkinControlTypeXML();
            Config.ReadAllNode(types);
            Config.CloseXML();

            XmlNodeList templates = null;
            Config.OpenSkinTemplatesXML();
            Config.ReadSkinTemplateNode(ref templates);
            Config.CloseXML();

            Assert.Equal("SkinButton", types["按钮"]);
            Assert.Equal("SkinForm", types["窗体"]);
            Assert.Equal(10, types.Count);
            foreach (string type in types.Values)
            {
                Assert.Contains(templates.Cast<XmlNode>(), node => node.Attributes["name"].Value == type + "Template");
            }
        }

        private class TestLabel : UIDCheckableLabel
        {
            public void ClickIt() { OnClick(EventArgs.Empty); }
        }

        [Fact]
        public void UIDCheckableLabel_RaisesIsCheckChangedWithTheNewStateOnlyOnAChange()
        {
            using (TestLabel label = new TestLabel())
            {
                List<bool> raised = new List<bool>();
                label.IsCheckChanged += (s, e) => raised.Add(e.IsChecked);

                label.IsChecked = true;
                label.IsChecked = true;
                label.ClickIt();

                Assert.Equal(new[] { true, false }, raised);
                Assert.False(label.IsChecked);
            }
        }

        private class TestTextBox : UIDTextBox
        {
            public bool Press(char c)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void UIDTextBox_WithIsNumberOnlyRefusesALetter()
        {
            using (TestTextBox box = new TestTextBox())
            {
                Assert.False(box.Press('a'));
                box.IsNumberOnly = true;
                Assert.True(box.Press('a'));
                Assert.False(box.Press('7'));
                Assert.False(box.Press('\b'));
            }
        }
    }
}
