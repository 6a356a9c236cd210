namespace HostLoaderLibrary
{
	/// <summary>
	/// 负责更新软件
	/// </summary>
	public class HttpUpdate
	{
		public HttpUpdate()
		{
		}
	}
}
