// Stands in for Unity's PlayerPrefs: instead of the device's store, the values are kept in
// PlayerPrefs.txt in the working directory, one key=value a line in UTF-8, so that a value set in
// one run is there in the next.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string path = "PlayerPrefs.txt";

		static Dictionary<string, string> Read()
		{
			var values = new Dictionary<string, string>();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
				{
					int eq = line.IndexOf('=');
					if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
				}
			return values;
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Read().TryGetValue(key, out string text) && int.TryParse(text, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			var values = Read();
			values[key] = value.ToString();
			File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value), new UTF8Encoding(false));
		}
	}
}
