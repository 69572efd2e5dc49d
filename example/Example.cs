/*
 * Builds two one-column tables in memory and registers them by name in a DataSource. It gives
 * FromWalker a FROM tree naming both tables and prints each joined row. It then runs RegularStub
 * and ExeStub against this assembly, printing their return codes and the file that Execute wrote.
 */
using System;
using System.Collections;
using System.IO;
using Parser.Walker;
using Relative;
using Source;
using Source.Collector;

using AST = antlr.collections.AST;

public static class Example
{
	/// <summary>
	/// Puts the column at index 0 and wraps each value in a one-element row inside the only result
	/// set, so the relation yields exactly those rows in order.
	/// </summary>
	private static Relation Table(String column, Type type, params object[] values)
	{
		Hashtable map = new Hashtable();
		map.Add(column, new HeadInfo(column, type, 0));
		Util.List rows = new Util.ArrayList();
		foreach (object v in values)
		{
			rows.add(new object[] { v });
		}
		Util.List sets = new Util.ArrayList();
		sets.add(rows);
		return new Relation(new TupleList(new MetaData(map), sets));
	}

	public static void Main()
	{
		DataSource ds = new DataSource();
		ds.AddProvider("users", Table("name", typeof(String), "ann", "bob"));
		ds.AddProvider("colors", Table("color", typeof(String), "red", "blue"));
		// The tables are the first child and its sibling chain, so users comes first; the loop
		// prints "ann, red", "ann, blue", "bob, red", "bob, blue".
		AST from = new AST("from", new AST("users", null, new AST("colors", null, null)), null);
		foreach (object[] row in new FromWalker(ds).from(from).getResultSet())
		{
			Console.WriteLine(String.Join(", ", row));
		}

		String self = typeof(Example).Assembly.Location;
		// The temp file is created empty, and Execute overwrites it.
		String path = Path.GetTempFileName();
		Console.WriteLine("RegularStub: " + RegularStub.StubExecute(self, path) + ", wrote: " + File.ReadAllText(path));
		Console.WriteLine("ExeStub: " + ExeStub.StubExecute(self, ""));
	}

	// Found and run by RegularStub.
	public static int Execute(String path)
	{
		File.WriteAllText(path, "hello from Execute");
		return 0;
	}
}
