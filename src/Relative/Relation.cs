namespace Relative
{
	using Source;

	// A table is a Relation registered in a DataSource: it provides itself.
	public class Relation : IProvider
	{
		private TupleList tuples;

		public Relation(TupleList t)
		{
			tuples = t;
		}

		public MetaData getMetaData()
		{
			return tuples.getMetaData();
		}

		public TupleList getResultSet()
		{
			return tuples;
		}

		public Relation GetRelation()
		{
			return this;
		}
	}
}
