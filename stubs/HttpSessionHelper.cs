// Stand-in for ZeedServer.HttpSessionHelper, an outside library that is not in this repository
// and that no registry serves. It holds only the members that QuestIDGen and ItemIDGen call:
// GetPage fetches the page over HTTP with the framework's WebClient and keeps its text in
// CurrentPage.
using System.Net;
using System.Text;

namespace ZeedServer
{
	public class HttpSessionHelper
	{
		private string currentPage;
		
		public void GetPage(string url)
		{
			using (WebClient client = new WebClient()) {
				client.Encoding = Encoding.UTF8;
				currentPage = client.DownloadString(url);
			}
		}
		
		public string CurrentPage {
			get { return currentPage; }
		}
	}
}
