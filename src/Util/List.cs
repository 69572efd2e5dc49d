/*
 * Minimal list contract: append, enumerate, or walk with an Iterator.
 */
namespace Util
{
	public interface List : System.Collections.IEnumerable
	{
		void add(object o);

		Iterator iterator();
	}
}
