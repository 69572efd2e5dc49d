/*
 * Adapts the generic linked list to List, with add appending at the tail.
 */
namespace Util
{
	public class LinkedList : System.Collections.Generic.LinkedList<object>, List
	{
		public void add(object o)
		{
			AddLast(o);
		}

		public Iterator iterator()
		{
			return new Iterator(this);
		}
	}
}
