// Stand-in for the Unity engine's WWW (the engine can't be had here): a real HTTP GET, done at once and blocking in
// the constructor (10 s timeout), so the reply is there deterministically and isDone is always true.
using System;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

		public string text = string.Empty; // the body; "" when there is no reply
		public string error;               // null on success
		public bool isDone;

		public WWW(string url)
		{
			try
			{
				using (HttpResponseMessage response = client.Send(new HttpRequestMessage(HttpMethod.Get, url)))
				{
					using (StreamReader reader = new StreamReader(response.Content.ReadAsStream()))
						text = reader.ReadToEnd();
					if (!response.IsSuccessStatusCode)
						error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e) // no reply: refused, timed out, bad URL...
			{
				text = string.Empty;
				error = e.Message;
			}
			isDone = true;
		}

		public static string EscapeURL(string s)
		{
			return Uri.EscapeDataString(s);
		}
	}
}
