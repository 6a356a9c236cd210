/*
 * Stores string properties as name/value attributes on Property elements under a Config root, in
 * resource\Config.dat beside the executable. OpenXML must run first: it loads the file into a
 * shared static document, creating the file or root element if needed. Until then, or after
 * CloseXML, setters and DeleteProperty do nothing and getters return their defaults. Every change
 * is written to disk at once. The typed getters pass their default as text through the private
 * GetProperty and convert the result.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
namespace UIEditer
{
	/// <summary>
	/// 记录程序属性
	/// </summary>
	internal class Config
	{
		#region 字段
		/// <summary>
		/// 程序属性配置文件
		/// </summary>
		private static string ConfigFileName =  Application.StartupPath + @"\resource\Config.dat";
		/// <summary>
		/// 程序属性配置Xml文件
		/// </summary>
		private static XmlDocument ConfigXML = null;
		#endregion


		#region 开启和关闭配置文件
		/// <summary>
		/// 打开属性配置文件
		/// </summary>
		/// <returns>是否成功</returns>
		public static bool OpenXML()
		{

			// A new document replaces any previously loaded one on each call.
			ConfigXML = new XmlDocument();
			#region 确保文件存在
			// Creates the missing directory and an empty file so that Load below has a file to
			// read.
			if (!File.Exists(ConfigFileName))
			{
				FileInfo cFile = new FileInfo(ConfigFileName);
				if (!cFile.Directory.Exists)
				{
					Directory.CreateDirectory(cFile.Directory.FullName);
				}
				FileStream tf = File.Create(ConfigFileName);
				// Closing the stream releases the file handle so that Load and Save can open the
				// file.
				tf.Close();
			}
			#endregion
			#region 文件为空创建Xml格式
			// An empty or malformed file makes Load throw, so the catch writes a document holding
			// only a Config root element.
			try
			{
				ConfigXML.Load(ConfigFileName);
			}
			catch
			{
				try
				{
					XmlElement RootXml = ConfigXML.CreateElement("Config");
					ConfigXML.AppendChild(RootXml);
					ConfigXML.Save(ConfigFileName);
				}
				catch (Exception Error)
				{
					MessageBox.Show(Error.Message);
					// Clearing the field returns the class to the closed state, where reads give
					// defaults and writes are ignored.
					ConfigXML = null;
					return false;
				}
			}
			#endregion 


			return true;
		}
		/// <summary>
		/// 关闭配置文件,不保存
		/// </summary>
		public static void CloseXML()
		{
			// Nothing is saved here, because every Set and Delete has already written the file.
			ConfigXML = null;
		}

		#endregion

		#region Set
		/// <summary>
		/// 设置属性
		/// </summary>
		/// <param name="name">键</param>
		/// <param name="value">值</param>
		public static void SetProperty(string name, string value)
		{
			if (null == ConfigXML)
			{
				return;
			}
			try
			{
				XmlElement TargetElement = null;
				/// 查找目标元素
				for (int i = 0; i < ConfigXML.DocumentElement.ChildNodes.Count; i++)
				{

					// The first child whose name matches wins, so when names repeat only the first
					// is updated.
					if (ConfigXML.DocumentElement.ChildNodes[i].Attributes["name"].Value == name)
					{
						TargetElement = (XmlElement)ConfigXML.DocumentElement.ChildNodes[i];
						break;
					}
				}
				//没有找到则创建一个新的
				if (TargetElement == null)
				{

					// On an empty root, SetProperty("Width", "800") yields <Property name="Width"
					// value="800" /> under Config.
					TargetElement = ConfigXML.CreateElement("Property");
					TargetElement.SetAttribute("name", name);

					ConfigXML.DocumentElement.AppendChild(TargetElement);
				}
				TargetElement.SetAttribute("value", value);
				// Save and lookup errors are shown in a message box and not rethrown.
				ConfigXML.Save(ConfigFileName);
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		#endregion 
		#region Get
		/// <summary>
		/// 获取属性
		/// </summary>
		/// <param name="name">属性名称</param>
		/// <returns>属性的值</returns>
		public static string GetProperty(string name)
		{

			// The default is null, so a missing property returns null.
			return GetProperty(name, null);
		}

		/// <summary>
		/// 获取整型属性值
		/// </summary>
		/// <param name="name">属性名称</param>
		/// <param name="defaultvalue">获取不到时的默认值</param>
		/// <returns>属性值</returns>
		public static int GetIntProperty(string name ,int defaultvalue)
		{
			// The default goes in as text, so a missing key parses back to it: a missing name with
			// default 640 gives "640" and then 640, and a stored "abc" fails to parse and also
			// gives 640.
			string  temp = GetProperty(name, defaultvalue.ToString());

			try
			{
				int Value = int.Parse(temp);
				return Value;
			}
			catch
			{
				return defaultvalue;
			}
		}
		/// <summary>
		/// 获取Bool型属性值
		/// </summary>
		/// <param name="name">属性名称</param>
		/// <param name="defaultvalue">获取不到时的默认值</param>
		/// <returns>属性值</returns>
		public static bool GetBoolProperty(string name, bool defaultvalue)
		{

			string temp= GetProperty(name, defaultvalue.ToString());

			try
			{
				// Only the exact text "True" gives true, so a stored "true" or "1" reads as false
				// whatever the default is.
				bool value = (temp == true.ToString());
				return value;
			}
			catch
			{
				return defaultvalue;
			}
		}
		/// <summary>
		/// 获取String类型属性值
		/// </summary>
		/// <param name="name">属性名称</param>
		/// <param name="defaultvalue">获取不到时的默认值</param>
		/// <returns></returns>
		public static string GetStringProperty(string name, string defaultvalue)
		{
			return GetProperty(name, defaultvalue);
		}
		/// <summary>
		/// 获取属性值
		/// </summary>
		/// <param name="name">属性名称</param>
		/// <param name="defaultvalue">没有该属性时的默认值</param>
		/// <returns>属性的值</returns>
		private  static string GetProperty(string name, string defaultvalue)
		{			

			if (null == ConfigXML)
			{
				return defaultvalue;
			}
			try
			{
				XmlElement TargetElement = null;
				/// 查找目标元素
				for (int i = 0; i < ConfigXML.DocumentElement.ChildNodes.Count; i++)
				{

					// Children without a name attribute are skipped.
					if ((ConfigXML.DocumentElement.ChildNodes[i].Attributes["name"] != null) && (ConfigXML.DocumentElement.ChildNodes[i].Attributes["name"].Value == name))
					{
						TargetElement = (XmlElement)ConfigXML.DocumentElement.ChildNodes[i];
						break;
					}
				}
				//没有找到则返回默认值
				if (TargetElement == null)
				{
					return defaultvalue; ;
				}
				// An element with no value attribute gives an empty string, not the default.
				return TargetElement.GetAttribute("value");
			}
			catch (Exception Error)
			{
				// Errors are shown and swallowed, and the caller gets the default.
				MessageBox.Show(Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return defaultvalue;
			}
		}

		#endregion 
		#region Delete		

		/// <summary>
		/// 删除属性
		/// </summary>
		/// <param name="name">属性名称</param>
		/// <returns>错误返回假</returns>
		public static bool DeleteProperty(string name)
		{

			if (null == ConfigXML)
			{
				// A closed document and a missing name both give false.
				return false;
			}
			try
			{
				XmlNode TargetElement = null;
				/// 查找目标元素
				for (int i = 0; i < ConfigXML.DocumentElement.ChildNodes.Count; i++)
				{

					if (ConfigXML.DocumentElement.ChildNodes[i].Attributes["name"].Value == name)
					{
						TargetElement = ConfigXML.DocumentElement.ChildNodes[i];
						break;
					}
				}
				//没有找到返回错误
				if (TargetElement == null)
				{
					return false;
				}
				// Only the first matching element is removed, and the file is saved right after.
				ConfigXML.DocumentElement.RemoveChild(TargetElement);
				ConfigXML.Save(ConfigFileName);
				return true;
			}
			catch (Exception Error)
			{
				MessageBox.Show(Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}
		#endregion
	}
}
