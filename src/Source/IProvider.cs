/*
 * Anything that can be registered as a table and give back a Relation.
 */
namespace Source
{
	using Relative;

	public interface IProvider
	{
		Relation GetRelation();
	}
}
