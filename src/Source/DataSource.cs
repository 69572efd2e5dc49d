/*
 * Maps table names to providers and turns a list of names into providers in the same order,
 * throwing on the first unknown name.
 */
namespace Source
{
	using System;
	using Relative;
	using Util;

	using Hashtable = System.Collections.Hashtable;

	public class DataSource
	{
		// Table names ignore case, like the column map.
		private Hashtable providers = new Hashtable(StringComparer.OrdinalIgnoreCase);

		public void AddProvider(String table, IProvider provider)
		{
			// Re-adding a name, in any case, replaces the earlier provider.
			providers[table] = provider;
		}

		public List GetProviders(List tableNames)
		{
			List list = new ArrayList();
			foreach (String name in tableNames)
			{
				object p = providers[name];
				if (p == null)
				{
					throw new SQLException("Unknown table " + name);
				}
				list.add(p);
			}
			return list;
		}
	}
}
