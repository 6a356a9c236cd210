using System;
using System.Xml;
using System.Windows.Forms;	
using ControlLibrary;

namespace HostLoaderLibrary
{
	/// <summary>
	/// Loads designed forms for preview and opens the forms they link to.
	/// </summary>
	public class BasicDemoHostLoader{
		public BasicDemoHostLoader(){
		}

		XmlDocument linkDocument;
		FileCollection fileCollection;

		private void Initialization()
		{
		}
		public void Preview(XmlDocument document)
		{
			try{
			
				fileCollection = new FileCollection();
				fileCollection.ReadDocument(document);
				DemoHostLoader hostLoader = new DemoHostLoader(this);
			
				hostLoader.ReadFile(document);
				hostLoader.BaseForm.StartPosition = FormStartPosition.CenterScreen;

				hostLoader.BaseForm.ShowDialog();
			}catch(Exception){}
		}
		//生成的原型程序(UIDesignerDemo)：显示打包的FileCollection中的主窗体
		public void Preview(FileCollection files)
		{
			fileCollection = files;
			DemoHostLoader hostLoader = new DemoHostLoader(this);
			hostLoader.ReadFile(files.GetMainFormDocument());
			hostLoader.BaseForm.StartPosition = FormStartPosition.CenterScreen;
			hostLoader.BaseForm.ShowDialog();
		}
		public bool CheckLink(string linkPath)
		{
			linkDocument = fileCollection.GetDocument(linkPath);
			if(linkDocument == null)
			{
				MessageBox.Show("设置的链接无法打开","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return false;
			}
			return true;
		}
		public UIForm PopForm()
		{
			DemoHostLoader hostLoader = new DemoHostLoader(this);
			hostLoader.ReadFile(linkDocument);
			hostLoader.BaseForm.StartPosition = FormStartPosition.CenterScreen;
			hostLoader.BaseForm.Show();

			return hostLoader.BaseForm;
		}

		public static bool bPreviewShowDialogMode = true;
	}
}
