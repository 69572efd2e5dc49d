namespace Relative
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using Util;

	// A result set: the cross product of its result sets (first outermost), each row the
	// rows of every set joined in order.
	public class TupleList : IEnumerable
	{
		private MetaData meta;
		private List sets;

		public TupleList(MetaData m, List rs)
		{
			meta = m;
			sets = rs;
		}

		public MetaData getMetaData()
		{
			return meta;
		}

		public IEnumerator GetEnumerator()
		{
			IEnumerable<object[]> rows = new[] { new object[0] };
			foreach (IEnumerable set in sets)
			{
				rows = rows.SelectMany(row => set.Cast<object[]>(), (row, next) => row.Concat(next).ToArray());
			}
			return rows.GetEnumerator();
		}
	}
}
