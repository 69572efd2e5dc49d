/*
 * Builds two in-memory tables and joins them through FromWalker with a hand-built FROM tree. It
 * checks the joined column names, types and row order, and that clashing columns and unknown
 * tables throw SQLException.
 */
using System;
using System.Collections;
using System.Linq;
using Parser.Walker;
using Relative;
using Source;
using Xunit;

using AST = antlr.collections.AST;

public class FromWalkerTests
{
	/// <summary>
	/// Each column's index is its position in names, so columns keep the order given; the whole
	/// rows array forms the only result set.
	/// </summary>
	private static Relation Table(String[] names, Type[] types, params object[][] rows)
	{
		Hashtable map = new Hashtable();
		for (int i = 0; i < names.Length; i++)
		{
			map.Add(names[i], new HeadInfo(names[i], types[i], i));
		}
		Util.List sets = new Util.ArrayList();
		sets.add(rows);
		return new Relation(new TupleList(new MetaData(map), sets));
	}

	// Joins T1 (id, name) and T2 (one bool column) as the FROM node names them.
	private static Relation From(String column, String first, String second)
	{
		DataSource ds = new DataSource();
		ds.AddProvider("T1", Table(new[] { "id", "name" }, new[] { typeof(int), typeof(String) }, new object[] { 1, "a" }, new object[] { 2, "b" }));
		ds.AddProvider("T2", Table(new[] { column }, new[] { typeof(bool) }, new object[] { true }, new object[] { false }));
		// The second table name is the sibling of the first, under a "from" root.
		AST tables = new AST(first, null, new AST(second, null, null));
		return new FromWalker(ds).from(new AST("from", tables, null));
	}

	[Fact]
	public void JoinsTablesInOrder()
	{
		// Lower-case "t1" still finds T1 because table names ignore case. T1's columns come first,
		// and its rows are outermost: 2 × 2 gives four rows.
		Relation r = From("flag", "t1", "T2");
		MetaData m = r.getMetaData();
		Assert.Equal(3, m.GetColumnCount());
		Assert.Equal(new[] { "id", "name", "flag" }, Enumerable.Range(0, 3).Select(m.getName));
		Assert.Equal(new[] { typeof(int), typeof(String), typeof(bool) }, Enumerable.Range(0, 3).Select(m.GetColumnType));
		Assert.Equal(new[] { "1,a,True", "1,a,False", "2,b,True", "2,b,False" },
			r.getResultSet().Cast<object[]>().Select(row => String.Join(",", row)));
	}

	[Fact]
	public void RejectsClashingColumnsAndUnknownTables()
	{
		// "ID" clashes with T1's "id", so column names also compare without case.
		Assert.Throws<SQLException>(() => From("ID", "t1", "t2"));
		// "t3" was never registered, so the lookup fails.
		Assert.Throws<SQLException>(() => From("flag", "t1", "t3"));
	}
}
