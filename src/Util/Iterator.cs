/*
 * Gives an enumerator hasNext/next by reading one element ahead. The constructor already fetches
 * the first element, so hasNext works before any next call.
 */
namespace Util
{
	using IEnumerable = System.Collections.IEnumerable;
	using IEnumerator = System.Collections.IEnumerator;

	public class Iterator
	{
		private IEnumerator e;
		private bool ahead;

		public Iterator(IEnumerable list)
		{
			e = list.GetEnumerator();
			ahead = e.MoveNext();
		}

		public bool hasNext()
		{
			return ahead;
		}

		public object next()
		{
			object o = e.Current;
			ahead = e.MoveNext();
			return o;
		}
	}
}
