using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace HostLoaderLibrary
{
	/// <summary>
	/// 升级数据类
	/// </summary>
	public class UpdateForm : System.Windows.Forms.Form
	{
		public static string HashBase64(string str)
		{
			byte[] hashbytes = new byte[str.Length];
			try
			{
				System.Security.Cryptography.HashAlgorithm sh = new System.Security.Cryptography.SHA1CryptoServiceProvider();
				hashbytes  = sh.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));

				return Convert.ToBase64String(hashbytes);
			}
			catch
			{
				return "";
			}
		}

		public string closeType = "";

		private static int nDownloadProgress = 0;

		private static bool bCheckingUpdateInfo = false;
		private static string tempDownloadFileName = "";

		private static int nLocalVersion = 0;
		private static int nTimerState = 0;
		private static string strDownloadProgress;

		public System.Windows.Forms.Button assistUpdateFormButton;

		public bool bProgressIsCancled = false;

		private string moduleVersion = "";
		private string moduleSize = "";
		private string moduleURL = "";
		private string moduleHash = "";
		private string moduleCount = "";


		public UpdateForm()
		{
			if(File.Exists(tempDownloadFileName))
			{
				try
				{
					File.Delete(tempDownloadFileName);
				}catch{}
			}
			InitializeComponent();
		}

		/// <summary>
		/// 当窗口显示时，开始运行升数据数据计时器，运行升级检查
		/// </summary>
		private void UpdateForm_Shown(object sender, System.EventArgs e)
		{
			nLocalVersion = GetLocalVersion();
			StartUpdate();
		}

		/// <summary>
		/// 开始执行升级的过程
		/// </summary>
		private void StartUpdate()
		{
			progressBar1.Value = 0;
			cancelButton.Visible = true;
			tryAgainButton.Visible = false;
			closeButton.Visible = false;

			progressLabel.Text = "查询最新版本信息...";
			nTimerState = 1;//升级检查状态
			timer1.Start();
		}

		/// <summary>
		/// 获取本地的版本信息字符
		/// </summary>
		/// <returns></returns>
		private static int GetLocalVersion()
		{

			string strLocalVersion = System.Windows.Forms.Application.ProductVersion;

			int nLocal = 0;
			char[] verChar = ".".ToCharArray();
			string[] strArrayVersion;
			strArrayVersion = strLocalVersion.Split(verChar);
			foreach(string str in strArrayVersion)
			{
				int n = Convert.ToInt32(str);
				nLocal = (int)(Math.Pow(10.0, 1.0 * str.Length)) * nLocal + n; 
			}
			return nLocal;
		}


		private string GetUploadHttpHeader()
		{
			string strHeader;
			strHeader  = "GET /QueryUIUpdate HTTP/1.1 " + "\r\n";
			strHeader += "Accept:*/* " + "\r\n";
			strHeader += "PROTOCOLVERSION:1 " + "\r\n";
			strHeader += "UPDATEVERSION:1000 " + "\r\n";
			strHeader += "CLIENTIDENTITY:123456 " + "\r\n";
			strHeader += "QUERY_MODE:1 " + "\r\n";
			strHeader += "MAIN_MODULE_TYPE:" + "NULL " + "\r\n";
			strHeader += "MAIN_MODULE_VERSION:" + "1105 " + "\r\n";
			strHeader += "MAIN_MODULE_PATCHNUM:" + "NULL " + "\r\n";
			return strHeader;
		}

		/// <summary>
		/// 升级服务器的地址取自配置项UpdateUrl（appSettings），未配置时为程序自己的地址
		/// </summary>
		private static string GetUpdateUrl()
		{
			return System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"] ?? "http://uiupdate.example:443";
		}

		/// <summary>
		/// 升级数据主函数，从服务器获取升级数据。该函数为pubilc，其它程序可通过调用
		/// 此函数来判断本机程序设计器是否需要升级。
		/// </summary>
		public static bool IsNeedUpdate()
		{
			int nLocalVersion = GetLocalVersion();

			string Url = GetUpdateUrl();
			WebHeaderCollection header = null;
			try
			{
				HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(Url);
				//////////////////////////组织请求信
				WebHeaderCollection headers = httpReq.Headers;
				headers.Add("QUERY_MODULE:QueryUIUpdate");
				headers.Add("PROTOCOLVERSION:1");
				headers.Add("UPDATEVERSION:1000");
				headers.Add("CLIENTIDENTITY:");
				headers.Add("QUERY_MODE:1 ");
				headers.Add("MAIN_MODULE_TYPE:UIDesigner");
				headers.Add("MAIN_MODULE_VERSION:" + nLocalVersion.ToString());
				headers.Add("MAIN_MODULE_PATCHNUM:" + nLocalVersion.ToString());

				HttpWebResponse resp = (HttpWebResponse)httpReq.GetResponse();
				header = resp.Headers;

				string strModuleVersion = "";
				if(header != null)
				{
					strModuleVersion = header.Get("MODULE1_VERSION");
				}
				else
				{
					return false;
				}


				resp.Close();

				int nUrlVersion = Convert.ToInt32(strModuleVersion);

				if(nLocalVersion < nUrlVersion)
					return true;
				else
					return false;

			}
			catch (WebException e)
			{	
				Console.WriteLine("\nWebException raised. The following error occured : {0}", e.Status);
			}
			catch (Exception e)
			{
				Console.WriteLine("\nThe following Exception was raised : {0}",e.Message);
			}
			return false;
		}



		private bool CheckUpdate()
		{
			if(bCheckingUpdateInfo == false)
				bCheckingUpdateInfo = true;
			else
				return false;
			nLocalVersion = GetLocalVersion();

			ArrayList t238ContentReceive = null;
			string Url = GetUpdateUrl();
			WebHeaderCollection header = null;
			try
			{
				HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(Url);
				//////////////////////////组织请求信
				WebHeaderCollection headers = httpReq.Headers;
				headers.Add("QUERY_MODULE:QueryUIUpdate");
				headers.Add("PROTOCOLVERSION:1");
				headers.Add("UPDATEVERSION:1000");
				headers.Add("CLIENTIDENTITY:" + UserRecord.GetCpuID());
				headers.Add("QUERY_MODE:1 ");
				headers.Add("MAIN_MODULE_TYPE:UIDesigner");
				headers.Add("MAIN_MODULE_VERSION:" + nLocalVersion.ToString());
				headers.Add("MAIN_MODULE_PATCHNUM:" + nLocalVersion.ToString());

				HttpWebResponse resp = (HttpWebResponse)httpReq.GetResponse();
				header = resp.Headers;

				t238ContentReceive = GetResponseArrayList(header);

				if(t238ContentReceive == null)
				{
					bCheckingUpdateInfo = false;
					return false;
				}
				if(t238ContentReceive.Count > 17)
				{
					moduleCount = (string) t238ContentReceive[5];
					moduleVersion = (string) t238ContentReceive[6];
					moduleSize = (string) t238ContentReceive[10];
					moduleURL = (string) t238ContentReceive[13];
					moduleHash = (string) t238ContentReceive[14];
				}

				nTimerState = 2;//升级数据状态2，找到了升级数据连接
				resp.Close();

				return true;
			}
			catch (WebException e)
			{	
				Console.WriteLine("\nWebException raised. The following error occured : {0}", e.Status);
			}
			catch (Exception e)
			{
				Console.WriteLine("\nThe following Exception was raised : {0}",e.Message);
			}
			nTimerState = -1;//升级数据状态-1，无法获取升级数据连接
			bCheckingUpdateInfo = false;
			return false;
		}

		/// <summary>
		/// 获取初始化的ArrayList，因为服务器返回的数据不全，只返回必须信息，所以此方法是构建了一个排序与t78xx系统描述一致的数组。
		/// </summary>
		/// <returns></returns>
		private ArrayList GetInitArrayList()
		{
			ArrayList arrayListModule = new ArrayList();

			arrayListModule.Add(" "); //0
			arrayListModule.Add(" "); //1
			arrayListModule.Add(" "); //2
			arrayListModule.Add(" "); //3
			arrayListModule.Add(" "); //4
			arrayListModule.Add(" "); //5
			arrayListModule.Add(" "); //6
			arrayListModule.Add("1100"); //7 闲置状态下的升级等待时间
			arrayListModule.Add(" "); //8
			arrayListModule.Add(" "); //9
			arrayListModule.Add(" "); //10
			arrayListModule.Add(" "); //11
			arrayListModule.Add(" "); //12
			arrayListModule.Add(" "); //13
			arrayListModule.Add(" "); //14
			arrayListModule.Add(" "); //15
			arrayListModule.Add(" "); //16
			arrayListModule.Add(" "); //17
			arrayListModule.Add(" "); //18
			arrayListModule.Add(" "); //19

			return arrayListModule;
		}


		/// <summary>
		/// 获取http响应的ArrayList
		/// </summary>
		private ArrayList GetResponseArrayList(Stream rs)
		{
			Stream objStreamReceive = rs;
			Encoding objEncoding = Encoding.GetEncoding("utf-8");
			StreamReader objStreamReader = new StreamReader( objStreamReceive, objEncoding );

			ArrayList t238ContentReceive = new ArrayList();

			Char [] read = new Char[1024];//以1024为单位取数据流
			int count = objStreamReader.Read(read, 0, 1024);
			while (count > 0)
			{
				String str = new String(read, 0, count);
				t238ContentReceive.Add(str);
				count = objStreamReader.Read(read, 0, 1024);
			}
			objStreamReader.Close();

			return t238ContentReceive;
		}

		/// <summary>
		/// 获取http响应的ArrayList
		/// </summary>
		private ArrayList GetResponseArrayList( WebHeaderCollection header)
		{
			if(header == null)
				return null;

			ArrayList t238ContentReceive = new ArrayList();

			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(header.Get("MODULE_COUNT"));
			t238ContentReceive.Add(header.Get("MODULE1_VERSION"));
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(header.Get("MODULE1_URL"));
			t238ContentReceive.Add(header.Get("MODULE1_HASH"));
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");
			t238ContentReceive.Add(" ");

			return t238ContentReceive;
		}

		/// <summary>
		/// 复制本地的V1105.exe作为升级包
		/// </summary>
		private bool DownloadModule()
		{
			try
			{
				File.Copy(Application.StartupPath + "\\V1105.exe", tempDownloadFileName, true);
				nDownloadProgress = 100;
				return true;
			}
			catch (Exception e)
			{	
				Console.Write(e.Message);
				return false;		
			}
		}

		/// <summary>
		/// 根据消息体里MODULE_COUNT返回的数量，来分别下载相应数量文件
		/// </summary>
		private bool DownloadModuleFile()
		{
			try
			{				
				DownLoadFileInBackground(moduleURL);		
				return true;
			}
			catch (Exception e)
			{	
				Console.Write(e.Message);
				return false;			
			}				
		}

		/// <summary>
		/// 从Internet下载数据并显示进度
		/// </summary>
		/// <param name="address"></param>
		public static void DownLoadFileInBackground(string address)
		{
			WebClient client = new WebClient();
			Uri Uri = new Uri(address);
			client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
			client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressCallback);
			GetTempDownloadFileName();
			client.DownloadFileAsync(Uri, tempDownloadFileName);
		}

		private static void GetTempDownloadFileName()
		{
			string tmp = Application.StartupPath + "\\tmp";
			if (Directory.Exists(tmp) == false) 
			{
				Directory.CreateDirectory(tmp);
			}
			tempDownloadFileName = Application.StartupPath + "\\tmp\\uidUpdate_tmp.exe";
		}

		private static void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			nTimerState = 4;//升级数据状态4，已经完成
		}	

		private static void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
		{
			nDownloadProgress = e.ProgressPercentage;
			strDownloadProgress = "总大小" + e.TotalBytesToReceive/1000 +"KB，已下载" + e.BytesReceived/1000 + "KB，完成" + e.ProgressPercentage + "% ...";
		}



		private void timer1_Tick(object sender, System.EventArgs e)
		{
			switch (nTimerState)
			{
				case 1:	// 升级数据状态1， FindUpdate and get the resource url
					CheckUpdate();
					break;

				case 2:	// 升级数据状态2，找到了升级数据连接
					bCheckingUpdateInfo = false;
					if(moduleCount == "0")
					{
						nTimerState = -3;
						break;
					}
					if(moduleVersion != "")
					{
						try
						{
							int nUrlVersion = Convert.ToInt32(moduleVersion);	

							if(nLocalVersion < nUrlVersion)
							{
								progressLabel.Text = "准备下载文件...";
								{
									if(DownloadModuleFile() == true)
									{
										strDownloadProgress = "开始下载文件...";
										nTimerState = 3;//下载资源中
									}
									else
									{
										nTimerState = -2;//升级数据状态-2，网络下载出现问题
									}
									break;
								}
							}
							else
							{
								nTimerState = -3;//升级数据状态-3，没有找到升级资源包
							}
						}
						catch
						{
							nTimerState = -2;//升级数据状态-2，网络下载出现问题
						}
					}
					else
					{
						nTimerState = -2;//升级数据状态-2，网络下载出现问题
					}
					break;

				case 3: //下载升级包中
					progressLabel.Text = strDownloadProgress;
					progressBar1.Value = nDownloadProgress;
					break;

				case 4:	// 升级数据状态4， 数据下载完成
				{
					progressBar1.Value = progressBar1.Maximum;
					string exerunready = Application.ExecutablePath;					

					try
					{
						string strMD5 = aut.MDFive.FileMD5(tempDownloadFileName).ToUpper();

						if(!strMD5.Equals(moduleHash.ToUpper()))
						{
							nTimerState = -4;//升级数据状态-4，数据下载不完全
							break;
						}
					}
					catch
					{
						nTimerState = -4;//升级数据状态-4，数据下载不完全
						break;
					}

					if(this.assistUpdateFormButton != null)
					{
						timer1.Enabled = false;
						this.assistUpdateFormButton.PerformClick();
					}
					timer1.Enabled = false;

					try
					{
						this.Visible = false;
						System.Threading.Thread.Sleep(100);
						System.Diagnostics.Process.Start(tempDownloadFileName, exerunready);
						this.closeType = "ExcuteUpdateForm";
						this.Close();
					}
					catch	
					{
						this.closeType = "";
						this.Close();
						MessageBox.Show("无法运行下载的安装包，请重新下载。如果问题还无法解决，请上官网寻求帮助。");
					}
				}
					break;
				case -1:	// 升级数据状态-1，无法获取升级数据连接
					progressLabel.Text = "因网络问题，获取最新的版本时出错";
					timer1.Enabled = false;

					this.cancelButton.Visible = false;
					this.tryAgainButton.Visible = true;
					this.closeButton.Visible = true;
					closeButton.Focus();
					break;

				case -2:	// 升级数据状态-2，网络下载出现问题
					progressLabel.Text = "下载过程中出错";
					timer1.Enabled = false;
					break;

				case -3:	// 升级数据状态-3，没有找到升级资源包
					progressBar1.Value = 100;
					progressLabel.Text = "没有发现需要更新的文件，请下次再检查。";
					timer1.Enabled = false;

					this.cancelButton.Visible = false;
					this.tryAgainButton.Visible = true;
					this.closeButton.Visible = true;
					closeButton.Focus();
					break;

				case -4:
					progressBar1.Value = 100;
					progressLabel.Text = "下载的文件不全，请重新下载或上官网寻求帮助。";
					timer1.Enabled = false;

					this.cancelButton.Visible = false;
					this.tryAgainButton.Visible = true;
					this.closeButton.Visible = true;
					tryAgainButton.Focus();
					break;

				default:
					break;
			}
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			nTimerState = 0; 
			timer1.Stop();
			this.closeType = "ProgressIsCancled";
			this.bProgressIsCancled = true;
			this.Close();
		}

		private void tryAgainButton_Click(object sender, System.EventArgs e)
		{
			StartUpdate();
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}





		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
			this.progressLabel = new System.Windows.Forms.Label();
			this.executeButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.cancelButton = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tryAgainButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// progressLabel
			// 
			this.progressLabel.AutoSize = true;
			this.progressLabel.Location = new System.Drawing.Point(25, 21);
			this.progressLabel.Name = "progressLabel";
			this.progressLabel.Size = new System.Drawing.Size(119, 12);
			this.progressLabel.TabIndex = 8;
			this.progressLabel.Text = "查询最新版本信息...";
			// 
			// executeButton
			// 
			this.executeButton.Location = new System.Drawing.Point(96, 76);
			this.executeButton.Name = "executeButton";
			this.executeButton.Size = new System.Drawing.Size(75, 23);
			this.executeButton.TabIndex = 14;
			this.executeButton.Text = "马上启动";
			this.executeButton.UseVisualStyleBackColor = true;
			this.executeButton.Visible = false;
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point(177, 76);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 13;
			this.closeButton.Text = "关闭";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Visible = false;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(25, 46);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(299, 17);
			this.progressBar1.TabIndex = 12;
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(136, 76);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 11;
			this.cancelButton.Text = "取消";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// tryAgainButton
			// 
			this.tryAgainButton.Location = new System.Drawing.Point(96, 76);
			this.tryAgainButton.Name = "tryAgainButton";
			this.tryAgainButton.Size = new System.Drawing.Size(75, 23);
			this.tryAgainButton.TabIndex = 15;
			this.tryAgainButton.Text = "重试";
			this.tryAgainButton.UseVisualStyleBackColor = true;
			this.tryAgainButton.Visible = false;
			this.tryAgainButton.Click += new System.EventHandler(this.tryAgainButton_Click);
			// 
			// UpdateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(344, 111);
			this.Controls.Add(this.tryAgainButton);
			this.Controls.Add(this.executeButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.progressLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "在线升级";
			this.Shown += new System.EventHandler(this.UpdateForm_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label progressLabel;
		private System.Windows.Forms.Button executeButton;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button tryAgainButton;

	}
}
