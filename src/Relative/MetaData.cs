namespace Relative
{
	using System;
	using Hashtable = System.Collections.Hashtable;

	public class MetaData
	{
		private HeadInfo[] heads;

		// The map is column name -> HeadInfo; each column stands at its HeadInfo's index.
		public MetaData(Hashtable map)
		{
			heads = new HeadInfo[map.Count];
			foreach (HeadInfo h in map.Values)
			{
				heads[h.index] = h;
			}
		}

		public int GetColumnCount()
		{
			return heads.Length;
		}

		public String getName(int i)
		{
			return heads[i].name;
		}

		public Type GetColumnType(int i)
		{
			return heads[i].type;
		}
	}
}
