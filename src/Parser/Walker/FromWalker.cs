/*
 * Builds the relation for a SQL FROM clause. from gathers one table name per child of the clause
 * node. joinTables asks the data source for providers of those tables and collects their
 * relations. joinRelations pairs a merged column map with the relations' result sets in a
 * TupleList.
 */
namespace Parser.Walker
{
	using Relative;
	using Util;
	using Source;
	
	using AST = antlr.collections.AST;
	using CaseInsensitiveComparer = System.Collections.CaseInsensitiveComparer;
	using CaseInsensitiveHashCodeProvider = System.Collections.CaseInsensitiveHashCodeProvider;
	
	internal class FromWalker
	{
		private DataSource source;

		public FromWalker(DataSource ds)
		{
			source = ds;
		}

		/// <summary>
		/// Throws SQLException when the name is already present; the map ignores case, so "ID"
		/// clashes with "id".
		/// </summary>
		private static void  checkName(System.Collections.Hashtable map, System.String name)
		{
			if (map[name] != null)
			{
				throw new SQLException("Ambiouse column name");
			}
		}

		private static void  putMap(System.Collections.Hashtable map, MetaData m)
		{
			for (int i = 0; i < m.GetColumnCount(); i++)
			{
				System.String name = m.getName(i);

				checkName(map, name);

				// The position is map.Count, so numbering carries on across relations: tables
				// A(id, name) and B(age) give 0, 1 and 2.
				map.Add(name, new HeadInfo(name, m.GetColumnType(i), map.Count));
			}

		}

		private static MetaData mergeMetaData(List relations)
		{
			System.Collections.Hashtable map = new System.Collections.Hashtable(CaseInsensitiveHashCodeProvider.Default, 
				CaseInsensitiveComparer.Default);

			Iterator iter = relations.iterator();
			while (iter.hasNext())
			{
				Relation r = (Relation) iter.next();

				MetaData m = r.getMetaData();

				putMap(map, m);

			}

			return new MetaData(map);
		}

		private Relation joinRelations(List relations)
		{
            MetaData m = mergeMetaData(relations);
            // Result sets are added in the same order as the relations, which lines them up with
            // the column positions from mergeMetaData.
            List rs = new ArrayList();

            Iterator iter = relations.iterator();
            while (iter.hasNext())
            {
                Relation r = (Relation)iter.next();
                rs.add(r.getResultSet());
            }

            return new Relation(new TupleList(m, rs));
		}

		private Relation joinTables(List tables)
		{
			List relations = new LinkedList();

			// 查询各个数据源
			Iterator iter = source.GetProviders(tables).iterator();
			while (iter.hasNext())
			{
				IProvider p = (IProvider) iter.next();

				Relation r = p.GetRelation();

				// A provider that returns no relation is skipped, and its columns never reach the
				// merged metadata.
				if (r != null)
				{
					relations.add(r);
				}
			}

			return joinRelations(relations);
		}

		public Relation from(AST tree)
		{
            // 取出from子句的表名
            List tables = new ArrayList();
            tree = tree.getFirstChild();
            while (tree != null)
            {
                tables.add(TreeTailor.getTableName(tree));
                tree = tree.getNextSibling();
            }

            return joinTables(tables);
		}
	}
}
