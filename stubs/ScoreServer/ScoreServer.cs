// Stand-in for the game's score server (the real server is not rebuilt here): a plain HTTP server on 127.0.0.1
// that keeps the level scores and survivor totals in memory and answers the paths and reply forms the client reads.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

public class ScoreServer
{
	class Entry { public string name; public long score; }

	public string url;
	// Every request's path and query, in order, for a caller to see what the game sent.
	public readonly List<string> requests = new List<string>();
	int port;
	HttpListener listener;
	Thread thread;
	readonly object data = new object();
	// level alias -> platform id -> best score and latest name
	readonly Dictionary<string, Dictionary<string, Entry>> levels = new Dictionary<string, Dictionary<string, Entry>>();
	// google id -> survivor total
	readonly Dictionary<string, Entry> survivors = new Dictionary<string, Entry>();

	public ScoreServer(int port)
	{
		this.port = port;
		url = "http://127.0.0.1:" + port;
	}

	public static int FreePort()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	public void Start()
	{
		listener = new HttpListener();
		listener.Prefixes.Add(url + "/");
		listener.Start();
		thread = new Thread(Serve);
		thread.IsBackground = true;
		thread.Start();
	}

	public void Stop()
	{
		if (listener == null)
			return;
		listener.Close();
		thread.Join(5000);
		listener = null;
	}

	void Serve()
	{
		HttpListener l = listener;
		while (true)
		{
			HttpListenerContext context;
			try { context = l.GetContext(); }
			catch (Exception) { return; } // closed by Stop
			try
			{
				int status = 200;
				string text;
				try { text = Answer(context.Request.RawUrl); }
				catch (BadRequest e) { status = e.status; text = e.Message; }
				Reply(context.Response, status, text);
			}
			catch (Exception e)
			{
				try { Reply(context.Response, 500, e.Message); } catch (Exception) { }
			}
		}
	}

	static void Reply(HttpListenerResponse response, int status, string text)
	{
		byte[] body = Encoding.UTF8.GetBytes(text);
		response.StatusCode = status;
		response.ContentType = "text/plain; charset=utf-8";
		response.ContentLength64 = body.Length;
		response.OutputStream.Write(body, 0, body.Length);
		response.Close();
	}

	class BadRequest : Exception
	{
		public int status;
		public BadRequest(int status, string message) : base(message) { this.status = status; }
	}

	string Answer(string rawUrl)
	{
		int q = rawUrl.IndexOf('?');
		string path = q < 0 ? rawUrl : rawUrl.Substring(0, q);
		NameValueCollection query = HttpUtility.ParseQueryString(q < 0 ? "" : rawUrl.Substring(q + 1));
		lock (data)
		{
			requests.Add(rawUrl);
			switch (path)
			{
				case "/scores": return Scores(Level(query, "type"), Text(query, "platform_id"));
				case "/submit": return Submit(Level(query, "level"), Text(query, "platform_id"), Text(query, "pseudo"), Number(query, "score"));
				case "/survivor_top": return Top(survivors, Text(query, "google_id"));
				case "/survivor_submit": return SurvivorSubmit(Text(query, "google_id"), Number(query, "score"));
				default: throw new BadRequest(404, "Not found: " + path);
			}
		}
	}

	static string Text(NameValueCollection query, string key)
	{
		string value = query[key];
		if (string.IsNullOrEmpty(value))
			throw new BadRequest(400, "Missing parameter: " + key);
		// Tabs and line breaks would break the column format of the replies.
		return value.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
	}

	static string Level(NameValueCollection query, string key)
	{
		string value = Text(query, key);
		if (!Regex.IsMatch(value, @"^(apocalypse|level_\d+\.\d+)$"))
			throw new BadRequest(400, "Malformed parameter: " + key);
		return value;
	}

	static long Number(NameValueCollection query, string key)
	{
		long value;
		if (!long.TryParse(Text(query, key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			throw new BadRequest(400, "Malformed parameter: " + key);
		return value;
	}

	static List<KeyValuePair<string, Entry>> Ranked(Dictionary<string, Entry> entries)
	{
		return entries.OrderByDescending(e => e.Value.score).ThenBy(e => e.Key, StringComparer.Ordinal).ToList();
	}

	// Top 10 as "RANKS\tNAMES\tSCORES", plus "\tBEST" when this id has an entry.
	static string Top(Dictionary<string, Entry> entries, string id)
	{
		if (entries == null || entries.Count == 0)
			return "No score yet";
		List<KeyValuePair<string, Entry>> top = Ranked(entries).Take(10).ToList();
		string text = string.Join("\n", top.Select((e, i) => (i + 1).ToString(CultureInfo.InvariantCulture)))
			+ "\t" + string.Join("\n", top.Select(e => e.Value.name))
			+ "\t" + string.Join("\n", top.Select(e => e.Value.score.ToString(CultureInfo.InvariantCulture)));
		Entry own;
		if (entries.TryGetValue(id, out own))
			text += "\t" + own.score.ToString(CultureInfo.InvariantCulture);
		return text;
	}

	string Scores(string level, string platformId)
	{
		Dictionary<string, Entry> entries;
		levels.TryGetValue(level, out entries);
		return Top(entries, platformId);
	}

	string Submit(string level, string platformId, string pseudo, long score)
	{
		Dictionary<string, Entry> entries;
		if (!levels.TryGetValue(level, out entries))
			levels[level] = entries = new Dictionary<string, Entry>();
		Entry entry;
		if (!entries.TryGetValue(platformId, out entry))
			entries[platformId] = entry = new Entry { name = pseudo, score = score };
		entry.name = pseudo;
		entry.score = Math.Max(entry.score, score);
		int rank = Ranked(entries).FindIndex(e => e.Key == platformId) + 1;
		return "Rank " + rank + " of " + entries.Count;
	}

	string SurvivorSubmit(string googleId, long score)
	{
		Entry entry;
		if (!survivors.TryGetValue(googleId, out entry))
			survivors[googleId] = entry = new Entry { name = googleId, score = 0 };
		entry.score += score;
		return "saved;" + entry.score.ToString(CultureInfo.InvariantCulture);
	}
}
