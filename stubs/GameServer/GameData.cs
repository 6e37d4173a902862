// Stand-in for the game's servers: the game-data tables the server reads prices, rewards and limits
// from, loaded through the project's own table readers from the data files the client ships. Not the
// game's server code.
using System;
using System.Collections.Generic;
using System.IO;
using GDS_ClientReader;

namespace GameServer
{
	static class GameData
	{
		/// <summary>The folder of the .bytes tables: MIST_GAMEDATA, else the repository's own.</summary>
		public static string Dir = Environment.GetEnvironmentVariable("MIST_GAMEDATA") ?? Find();

		static readonly Dictionary<Type, GDS_ManagerReader> tables = new Dictionary<Type, GDS_ManagerReader>();

		/// <summary>The table read by T (GDS_ShopMgr reads Shop.bytes), loaded on first use.</summary>
		public static T Table<T>() where T : GDS_ManagerReader, new()
		{
			lock (tables)
			{
				GDS_ManagerReader table;
				if (!tables.TryGetValue(typeof(T), out table))
				{
					string name = typeof(T).Name;
					name = name.Substring("GDS_".Length, name.Length - "GDS_".Length - "Mgr".Length);
					table = new T();
					table.LoadDataFromMemory(File.ReadAllBytes(Path.Combine(Dir, name + ".bytes")));
					tables[typeof(T)] = table;
				}
				return (T)table;
			}
		}

		static string Find()
		{
			foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
			{
				for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
				{
					string path = Path.Combine(d.FullName, "003_GDSClientReader", "Resources", "GameData", "GameBytes");
					if (Directory.Exists(path))
						return path;
				}
			}
			return null;
		}
	}
}
