// Stand-in for the ANTLR 2 runtime's tree node, which no package registry serves: only the
// members this project calls, and a constructor so that a caller can build the tree a parser would.
namespace antlr.collections
{
	public class AST
	{
		private string text;
		private AST firstChild;
		private AST nextSibling;

		public AST(string text, AST firstChild, AST nextSibling)
		{
			this.text = text;
			this.firstChild = firstChild;
			this.nextSibling = nextSibling;
		}

		public AST getFirstChild()
		{
			return firstChild;
		}

		public AST getNextSibling()
		{
			return nextSibling;
		}

		public string getText()
		{
			return text;
		}
	}
}
