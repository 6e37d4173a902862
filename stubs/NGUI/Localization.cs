// Stand-in for NGUI (UI kit for Unity): Localization — the key/value table (NGUI's own
// Resources/Localization CSV if there is one, then the localization CSV that the patch step hands
// it), the current language and the look-ups. Not NGUI's code.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class Localization
{
	// language name (CSV column title) → key → text
	static readonly Dictionary<string, Dictionary<string, string>> s_tables =
		new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
	static readonly List<string> s_order = new List<string>();   // languages in column order
	static string s_language;
	static bool s_baseLoaded;

	// As NGUI does on first use: the table shipped in Resources ("Localization"), when present.
	static void LoadBase()
	{
		if (s_baseLoaded) return;
		s_baseLoaded = true;
		TextAsset asset = Resources.Load<TextAsset>("Localization");
		if (asset != null) Merge(asset.bytes);
	}

	// The language whose column Get reads; when unset or absent from the table, the first column.
	public static string language
	{
		get { LoadBase(); return s_language ?? (s_order.Count > 0 ? s_order[0] : null); }
		set { s_language = string.IsNullOrEmpty(value) ? null : value; }
	}

	// Merges a CSV ("KEY,<Language1>,<Language2>…", one row per key) into the table: later rows and
	// later patches replace earlier texts (empty cells excepted). Cells may be quoted ("" inside quotes is a quote) and then
	// hold commas and line breaks; a literal \n in a cell becomes a line break.
	public static void PatchCSV(byte[] bytes)
	{
		LoadBase();
		Merge(bytes);
	}

	static void Merge(byte[] bytes)
	{
		if (bytes == null || bytes.Length == 0) return;
		string csv = Encoding.UTF8.GetString(bytes);
		if (csv.Length > 0 && csv[0] == '\uFEFF') csv = csv.Substring(1);
		List<List<string>> rows = ParseCsv(csv);
		if (rows.Count == 0) return;
		List<string> header = rows[0];
		var columns = new Dictionary<string, string>[header.Count];
		for (int c = 1; c < header.Count; c++)
		{
			string lang = header[c].Trim();
			if (lang.Length == 0) continue;
			if (!s_tables.TryGetValue(lang, out columns[c]))
			{
				columns[c] = new Dictionary<string, string>(StringComparer.Ordinal);
				s_tables[lang] = columns[c];
				s_order.Add(lang);
			}
		}
		for (int r = 1; r < rows.Count; r++)
		{
			List<string> row = rows[r];
			string key = row[0].Trim();
			if (key.Length == 0) continue;
			for (int c = 1; c < header.Count; c++)
			{
				if (columns[c] == null) continue;
				string text = c < row.Count ? row[c].Replace("\\n", "\n") : "";
				// An empty cell does not wipe a text that an earlier table gave.
				if (text.Length > 0 || !columns[c].ContainsKey(key)) columns[c][key] = text;
			}
		}
	}

	// The text for 'key' in the current language; an empty cell falls back to the first language,
	// and a key that is not in the table comes back as the key itself.
	public static string Get(string key)
	{
		LoadBase();
		if (string.IsNullOrEmpty(key) || s_order.Count == 0) return key;
		string text;
		if (Current().TryGetValue(key, out text) && !string.IsNullOrEmpty(text)) return text;
		if (s_tables[s_order[0]].TryGetValue(key, out text) && !string.IsNullOrEmpty(text)) return text;
		return key;
	}

	public static bool Exists(string key)
	{
		if (string.IsNullOrEmpty(key)) return false;
		LoadBase();
		foreach (Dictionary<string, string> t in s_tables.Values)
			if (t.ContainsKey(key)) return true;
		return false;
	}

	public static string Format(string key, params object[] parameters)
	{
		return string.Format(Get(key), parameters);
	}

	static Dictionary<string, string> Current()
	{
		Dictionary<string, string> t;
		if (s_language != null && s_tables.TryGetValue(s_language, out t)) return t;
		return s_tables[s_order[0]];
	}

	// RFC 4180-style reader: rows of cells; quoted cells may span lines. Blank lines are skipped.
	static List<List<string>> ParseCsv(string s)
	{
		var rows = new List<List<string>>();
		var row = new List<string>();
		var cell = new StringBuilder();
		bool quoted = false, any = false;
		for (int i = 0; i < s.Length; i++)
		{
			char ch = s[i];
			if (quoted)
			{
				if (ch == '"')
				{
					if (i + 1 < s.Length && s[i + 1] == '"') { cell.Append('"'); i++; }
					else quoted = false;
				}
				else cell.Append(ch);
				continue;
			}
			switch (ch)
			{
				case '"': quoted = true; any = true; break;
				case ',': row.Add(cell.ToString()); cell.Clear(); any = true; break;
				case '\r': break;
				case '\n':
					if (any || cell.Length > 0) { row.Add(cell.ToString()); rows.Add(row); }
					row = new List<string>(); cell.Clear(); any = false;
					break;
				default: cell.Append(ch); any = true; break;
			}
		}
		if (any || cell.Length > 0) { row.Add(cell.ToString()); rows.Add(row); }
		return rows;
	}
}
