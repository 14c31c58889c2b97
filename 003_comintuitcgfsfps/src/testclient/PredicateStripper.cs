namespace com.intuit.cg.fs.fps.testclient
{
	/// <summary>
	/// Removes the predicates ("[...]", nested ones included) from an XPath, so "/a[1]/b[@x=2]"
	/// becomes "/a/b": the path then names every instance, as sample data needs.
	/// </summary>
	public sealed class PredicateStripper : java.lang.Object
	{
		private PredicateStripper()
		{
		}

		public static string strip(string path)
		{
			if (path == null)
			{
				return null;
			}
			System.Text.StringBuilder result = new System.Text.StringBuilder(path.Length);
			int depth = 0;
			char quote = '\0';
			foreach (char c in path)
			{
				if (depth > 0 && quote == '\0' && (c == '\'' || c == '"'))
				{
					quote = c;
				}
				else if (quote != '\0')
				{
					if (c == quote)
					{
						quote = '\0';
					}
				}
				else if (c == '[')
				{
					depth++;
				}
				else if (c == ']' && depth > 0)
				{
					depth--;
				}
				else if (depth == 0)
				{
					result.Append(c);
				}
			}
			return result.ToString();
		}
	}
}
