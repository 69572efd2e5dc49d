namespace Parser
{
	using System;

	using AST = antlr.collections.AST;

	public class TreeTailor
	{
		// A table node's text is the table's name.
		public static String getTableName(AST tree)
		{
			return tree.getText();
		}
	}
}
