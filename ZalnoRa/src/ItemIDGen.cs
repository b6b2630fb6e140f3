using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using ZeedServer;


namespace ZalnoRa
{
	public class ItemIDGen 
	{
		HttpSessionHelper http;
		static int PAGES_MAX = 134;
		string URLPrefix;
		int page;
		string itemIDList;
		Dictionary<String, String> itemIDDict;
		string[] URLSources;
		
		public ItemIDGen()
		{ 
			
			itemIDDict = GetItemIDDict();
			
			http = new HttpSessionHelper();
			page = 1;
			URLSources = File.ReadAllLines("itemsources.txt");//itemsources.txt định nghĩa tất cả URL raw cần xử lý
			
			
			itemIDList = GetItemIDList();
			
			List<int> keys = new List<int>();
			foreach (var kvp in itemIDDict)
			{
			    keys.Add(int.Parse(kvp.Key));
			}
			
			
			keys.Sort();
			
			StringBuilder sb = new StringBuilder();
			
			for(int i = 0; i < itemIDDict.Count; i++) {
				sb.Append(keys[i].ToString() + "[]" + itemIDDict[keys[i].ToString()] + "\r\n");
			}
			
			File.WriteAllText("items.txt",sb.ToString());
		}
		
		private Dictionary<string, string> GetItemIDDict()
		{
			//Dictionary định nghĩa ID và tên - id key, name val
			Dictionary<string, string> itemIDDict = new Dictionary<string, string>();
			
			//load cac cap ten-id tu file "items.txt" co san
			string[] lines = File.ReadAllLines("items.txt");
			string key, value;
			foreach(string line in lines)
			{
				key = line.Substring(0,line.IndexOf("[]"));
				value = line.Substring(line.IndexOf("[]")+2);
				
				itemIDDict.Add(key, value);//Đưa ID, name vào dictionary sau khi parse
			}//end foreach
		
			
			
			return itemIDDict;
		}//end GetItemIDDict
		
		
		private string GetItemIDList()
		{
			for (int sourceIndex = 0; sourceIndex < URLSources.Length ; sourceIndex++) {
				
				ProcessPage(sourceIndex);
				Thread.Sleep(1000);
			}
			
	        StringBuilder sb = new StringBuilder();
            
			foreach (KeyValuePair<string, string> kvp in itemIDDict)
			{
				sb.Append(kvp.Key + "[]" + kvp.Value + "\n");
			    
			}//end foreach
			
			
			return sb.ToString();
		}//end GetItemIDList
		
		
		private void ProcessPage(int sourceIndex) {
			string rawPage = GetPage(URLSources[sourceIndex]);
			
			ParsePage(rawPage);
		}
		
		private string GetPage(string URL) {
			http.GetPage(URL);
			return http.CurrentPage;
		}
		
		private string ParsePage(string rawPage)
		{
			List<string> nameList = new List<string>();
			List<string> IDList = new List<string>();
			
			//xoa bo header
			String beginStr = "var _ = g_items;";
			int pivot = rawPage.IndexOf(beginStr) + beginStr.Length;
			if (pivot < beginStr.Length) return "";//a page without the list adds nothing
			
			//xoa bo footer
			String endStr = "hiddenCols:";
			int hiddenColsPos = rawPage.IndexOf(endStr,pivot);
			if (hiddenColsPos < 0) return "";
			
			string rawData = rawPage.Substring(pivot, hiddenColsPos - pivot);
			
			//-> khong parse duoc link -> da sua bang lenh co str nhu sau
			rawData = rawData.Replace("a href=","");//remove all windowshtml style tag
			
			
			//lay ten nhiem vu
			String nameDelim1 = "name_enus:'";
			String nameDelim2 = "',";
			
			int itemCount = NumOfOccurences(rawData,nameDelim1);
			
			int searchPivot = 0;
			int i = 0;
			
			
			for (; i < itemCount; i++) {
				String parsedStr = GetStringBetween(rawData,nameDelim1,nameDelim2,searchPivot,out searchPivot);
				parsedStr = parsedStr.Replace("&amp;#39;","'");
				parsedStr = parsedStr.Replace("\\","");
				nameList.Add(parsedStr);
				searchPivot++;
			}//loop name
			
			//Lay ma questid
			String idDelim1 = "_[";
			String idDelim2 = "]=";
			
			searchPivot = 0;
			i = 0;
			
			for (; i < itemCount; i++) {
				String parsedStr = GetStringBetween(rawData,idDelim1,idDelim2,searchPivot,out searchPivot);
				IDList.Add(parsedStr);
				searchPivot++;
			}//loop id
			
			
			//Dua id-name vao dictionary
			for (i = 0; i < itemCount; i++) {
				string val;
				if (!itemIDDict.TryGetValue(IDList[i], out val))
				    itemIDDict.Add(IDList[i], nameList[i]);
			}//loop id
			
			return "";
		}//end ParsePage
		
		private string GetStringBetween(string mainStr, string beginDelimiter, string endDelimiter, int beginIndex, out int indexOfString) {
			//(mainStr mc xet, String cau truc dau string tra ket qua, string cuoi string tra ket qua, vi tri bat dau tra ve ket qua tim kiem, vi tri cua string xuat hien dau tien de biet tra 1 ket qua hay nhieu (de bat dau autoincrement))
			
			int beginPos = indexOfString = mainStr.IndexOf(beginDelimiter, beginIndex) + beginDelimiter.Length;
			int endPos = mainStr.IndexOf(endDelimiter, beginPos);
			
			return mainStr.Substring(beginPos, endPos - beginPos);
		}
		
		private int NumOfOccurences(string mainStr, string subStr) {
			int index = 0;
			int count = 0;
			while (index >= 0) {
				index = mainStr.IndexOf(subStr,index);
				if (index >= 0) { index++; count++; }
			}
			return count;
		}		
		
	}
}
