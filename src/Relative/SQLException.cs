/*
 * Signals query errors such as unknown tables or clashing column names.
 */
namespace Relative
{
	using System;

	public class SQLException : Exception
	{
		public SQLException(String message) : base(message)
		{
		}
	}
}
