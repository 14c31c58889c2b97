/*
 * Splits a step expression into its bracketed predicates and turns each into a position,
 * comparison or location predicate. The loop finds a "[", finds the matching "]" by counting
 * nesting depth, then takes the trimmed text between them. It cuts the expression after that "]"
 * and repeats until no "[" remains. For example, "a[1][b[c=1]]" gives a PositionPredicate for "1".
 * It then gives a LocationPredicate for "b[c=1]", because stripping "[c=1]" leaves "b", which has
 * no "=".
 */
using Object = java.lang.Object;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using Regex = System.Text.RegularExpressions.Regex;
using Container = com.intuit.cg.fs.fps.ml.common.Container;


namespace com.intuit.cg.fs.fps.ml.xpath
{
	public abstract class Predicate : Object
	{
		/// <summary>
		/// Only the first character of START and END is used when matching brackets.
		/// </summary>
		public const string START = "[";
		public const string END = "]";
		/// <summary>
		/// Matches one innermost bracket group, meaning a "[" ... "]" with no bracket inside it.
		/// </summary>
		public const string MATCH_INNER_REGEX = "\\[[^\\[\\]]*\\]";
		public abstract Container evaluate(Container c);
		public abstract bool accept(PathVisitor pv);
		public abstract override string toString();
		public static Container parsePredicateList(string stepExpression)
		{
			Container predicateList = Container.emptyList();

			int stepExpressionPredicateIndex = stepExpression.IndexOf(START);
			while (stepExpressionPredicateIndex >= 0)
			{
				// The search starts at the "[" itself, so depth becomes 1 there and the matching
				// "]" is the one that brings it back to 0.
				int nextStepExpressionPredicateIndex = findMatchingEnd(stepExpression, stepExpressionPredicateIndex);
				if (nextStepExpressionPredicateIndex < 0)
				{
					string message = "Step has unmatched predicate bracket";
					throw new IllegalArgumentException(message);
				}
				string potentialPredicate = stepExpression.Substring(stepExpressionPredicateIndex + 1, nextStepExpressionPredicateIndex - (stepExpressionPredicateIndex + 1)).Trim();
				// A predicate whose text starts with a digit is taken as a position, such as "2".
				if (char.IsDigit(potentialPredicate[0]))
				{
					predicateList = predicateList.add(new PositionPredicate(potentialPredicate));
				}
				else
				{
					// Nested predicates are removed before the "=" test, so an "=" that sits only
					// inside an inner bracket does not make the outer predicate a comparison.
					string strippedExp = strip(potentialPredicate);
					if (strippedExp.Contains("="))
					{
						predicateList = predicateList.add(new ComparisonPredicate(potentialPredicate));
					}
					else
					{
						predicateList = predicateList.add(new LocationPredicate(potentialPredicate));
					}
				}
				// The rest of the expression after the closing bracket is searched next, so
				// indexes always refer to the shortened string.
				stepExpression = stepExpression.Substring(nextStepExpressionPredicateIndex + 1);
				stepExpressionPredicateIndex = stepExpression.IndexOf(START);
			}
			return predicateList;
		}
		/// <summary>
		/// Returns the index of the "]" that closes the "[" at startIndex, or -1 when the brackets
		/// are not balanced before the end of the string.
		/// </summary>
		private static int findMatchingEnd(string expression, int startIndex)
		{
			int depth = 0;
			for (int i = startIndex; i < expression.Length; i++)
			{
				if (expression[i] == START[0])
				{
					depth++;
				}
				else if (expression[i] == END[0])
				{
					depth--;
					if (depth == 0)
					{
						return i;
					}
				}
			}
			return -1;
		}
		/// <summary>
		/// Removes bracket groups from the innermost outward, repeating the regex until a pass
		/// changes nothing; "x[a[b]]" becomes "x[a]" and then "x".
		/// </summary>
		public static string strip(string expression)
		{
			string strippedExpression = expression;
			string previousStrippedExpression;
			do
			{
				previousStrippedExpression = strippedExpression;
				strippedExpression = Regex.Replace(strippedExpression, MATCH_INNER_REGEX, "");
			} while (!strippedExpression.Equals(previousStrippedExpression));
			return strippedExpression;
		}
	}

}
