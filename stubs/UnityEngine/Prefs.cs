// Stand-in for the Unity engine's PlayerPrefs, Application and SystemInfo (the engine can't be had here).
// PlayerPrefs are kept in Application.persistentDataPath + "/PlayerPrefs.txt", one `key<TAB>value` line each, so
// progress survives a restart of the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public static class Application
	{
		static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game-data");

		// The folder is created when the path is read.
		public static string persistentDataPath
		{
			get
			{
				Directory.CreateDirectory(dataPath);
				return dataPath;
			}
			set { dataPath = value; }
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string loadedFrom; // the file the values were loaded from

		static string FilePath()
		{
			return Application.persistentDataPath + "/PlayerPrefs.txt";
		}

		// Loaded when first used, and again after the data path changed or Engine.Reset().
		static Dictionary<string, int> Values()
		{
			string path = FilePath();
			if (values != null && loadedFrom == path)
				return values;
			values = new Dictionary<string, int>();
			loadedFrom = path;
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					int tab = line.LastIndexOf('\t');
					int value;
					if (tab > 0 && int.TryParse(line.Substring(tab + 1), out value))
						values[line.Substring(0, tab)] = value;
				}
			return values;
		}

		internal static void Forget()
		{
			values = null;
			loadedFrom = null;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return Values().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
		}

		public static void Save()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, int> pair in Values())
				text.Append(pair.Key).Append('\t').Append(pair.Value).Append('\n');
			File.WriteAllText(FilePath(), text.ToString());
		}
	}

	public static class SystemInfo
	{
		static string id;

		// Stable for this machine: made from its name.
		public static string deviceUniqueIdentifier
		{
			get
			{
				if (id == null)
				{
					byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
					id = Convert.ToHexString(hash, 0, 16).ToLowerInvariant();
				}
				return id;
			}
			set { id = value; }
		}
	}
}
