using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace HostLoaderLibrary
{
	/// <summary>
	/// 提供HTTPHOST建立指定类型的数据包
	/// </summary>
	public class UpdateSocket
	{

		public UpdateSocket()
		{
		}

		/// <summary>
		/// 提供给UIDesigner上传统计数据
		/// </summary>
		/// <param name="strText"></param>
		/// <returns></returns>
		public static int UpRecord(string strText)
		{
				
			string server = memuCommand.GetServerAddress();
			int port = 443;
			string strHeader;
			strHeader  = "GET /Upload_Data HTTP/1.1\r\n";
			strHeader += "VERSION: 1 \r\n";
			strHeader += "MODULE_ID: 1\r\n";
			strHeader += "COMM: " + strText + "\r\n";
			strHeader += "User-Agent: Mozilla/4.0 (compatible; MSIE 5.00; Windows Xp)\r\n\r\n";

			

			Byte[] sendBytes = Encoding.ASCII.GetBytes(strHeader);
			Socket socket = ConnectSocket(server, port);

			if(socket == null)
				return 0;

			int bytesSent = socket.Send(sendBytes, sendBytes.Length, SocketFlags.None);
			return bytesSent;

		}

		private static Socket ConnectSocket(string server, int port)
		{
			Socket socketForServer = null;
			IPHostEntry hostInfo = null;
			hostInfo = Dns.GetHostEntry(server);
			foreach(IPAddress address in hostInfo.AddressList)
			{
				IPEndPoint ipe = new IPEndPoint(address, port);
				Socket tempSocket = new Socket(ipe.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
				tempSocket.Connect(ipe);
				if(tempSocket.Connected)
				{
					socketForServer = tempSocket;
					break;
				}
			}
			return socketForServer;
		}


		public static void Test()
		{
			System.Windows.Forms.MessageBox.Show("联调 测试：V1.02.00");
		}
	}
}
