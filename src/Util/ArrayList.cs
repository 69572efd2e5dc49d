/*
 * Adapts the framework's array list to List, with add appending at the end.
 */
namespace Util
{
	public class ArrayList : System.Collections.ArrayList, List
	{
		public void add(object o)
		{
			Add(o);
		}

		public Iterator iterator()
		{
			return new Iterator(this);
		}
	}
}
