/*
 * Describes one column: its name, its value type and its zero-based position in a row.
 */
namespace Relative
{
	using System;

	public class HeadInfo
	{
		public readonly String name;
		public readonly Type type;
		public readonly int index;

		public HeadInfo(String name, Type type, int index)
		{
			this.name = name;
			this.type = type;
			this.index = index;
		}
	}
}
