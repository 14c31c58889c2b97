/*
 * Static helpers for turning XPath text into expression objects and building new expressions from
 * existing ones. Parsing goes through XPathParser, and the default-returning variant wraps it in a
 * ParseFunction passed to ThrowingFunction.orElse with XPathExpression.none() as the alternative.
 * Combining paths and adding predicates work on text: the operands are rendered with toString,
 * joined by formatting helpers and reparsed through parseOrDefault. The remaining members classify
 * name characters, check for absolute path text, and adjust parsed expressions by wrapping paths
 * in an existence test or turning numeric literals into steps.
 */
using System;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.ml.xpath;
using java.lang;
using java.util.function;

namespace com.intuit.cg.fs.fps.xpath
{
	/// <summary>
	/// Validated XPath
	/// </summary>
	public sealed class XPath
	{
		/// <summary>
		/// The statement for the location of the current item in an expression.
		/// </summary>
		public const string POSITION = "position()";
		/// <summary>
		/// Parses the expression, returning a default, and optionally wraps a path in an existence test
		/// </summary>
		/// <param name="expression"> The expression to parse </param>
		/// <param name="existenceTest"> <c>true</c> to wrap a path in an existence test </param>
		/// <returns> A valid XPathExpression </returns>
		public static XPathExpression parseOrDefault(string expression, bool existenceTest)
		{
			bool doExistenceTestOnExpression = existenceTest;
			XPathExpression xpathExpression = parseOrDefault(expression);
			return doExistenceTestOnExpression ? wrapWithExistsFunctionIfNeeded(xpathExpression) : xpathExpression;
		}

		/// <summary>
		/// Parses the expression, returning a default
		/// </summary>
		/// <param name="expression"> THe expression to parse </param>
		/// <returns> A valid XPathExpression </returns>
		public static XPathExpression parseOrDefault(string expression)
		{
			ThrowingFunction parseAndReturnOrReturnDefault = new ParseFunction();
			return (XPathExpression) ThrowingFunction.orElse(parseAndReturnOrReturnDefault, XPathExpression.none()).apply(expression);
		}

		public static XPathExpression wrapWithExistsFunctionIfNeeded(XPathExpression expression)
		{
			// Only paths are wrapped; literals and other non-path expressions keep their own
			// value.
			if (expression.isPath())
			{
				return new ImpliedExistsExpression(expression);
			}
			else
			{
				return expression;
			}
		}

		public static XPathExpression marshallToStepIfNeeded(XPathExpression expression)
		{
			XPathExpression marshalledExpression = expression;
		    // A bare numeric literal is rewritten as a step expression; every other expression is
		    // returned unchanged.
		    if (expression is NumericLiteral)
		    {
		        NumericLiteral literal = (NumericLiteral) expression;
		        marshalledExpression = StepExpression.convertToStep(literal);
		    }

		    return marshalledExpression;
		}

		public static bool isNameChar(char candidate)
	    {
			// True for any name start character, a digit, '-', '.' or ':', so '1' may appear
			// inside a name but cannot begin one.
			return !isNameStartChar(candidate) && !Character.isDigit(candidate) && '-' != candidate && !('.' == candidate || ':' == candidate) ? false : true;
		}

		public static bool isNameStartChar(char candidate)
	    {
			// Letters as judged by Character.isAlphabetic and the underscore are the only accepted
			// first characters.
			return !Character.isAlphabetic(candidate) && '_' != candidate ? false : true;
	    }

		public static XPathExpression parse(string expression)
		{
			XPathParser parser = new XPathParser(expression);
			return parser.parse();
		}

		private XPath()
		{
		}

	    public static bool isAbsolutePath(string path)
	    {
	        // Null gives false, and surrounding whitespace is trimmed first, so "  /a" counts as
	        // absolute.
	        return (path != null && java.lang.String.instancehelper_startsWith(java.lang.String.instancehelper_trim(path), "/") ? 1 : 0) != 0;
	    }

	    public static XPathExpression combineExpressions(XPathExpression leftExpression, XPathExpression rightExpression)
		{
			if (leftExpression == null || rightExpression == null)
			{
				throw new XPathSyntaxException("The expressions to combine must not be null");
			}

			// An absolute right side replaces the left entirely, and because this check runs
			// before the path check, the left need not be a path in that case.
			if (rightExpression.isAbsolute())
			{
				return rightExpression;
			}

			if (!leftExpression.isPath() || !rightExpression.isPath())
			{
				throw new XPathSyntaxException("The expressions to combine must be paths");
			}

			string leftExpressionAsText = leftExpression.toString();
			string rightExpressionAsText = rightExpression.toString();
			string path = RelativePathExpression.formatPath(leftExpressionAsText, rightExpressionAsText);
			return parseOrDefault(path);
		}

		public static XPathExpression addPredicate(XPathExpression expression, string predicate)
		{
			if (expression == null || predicate == null)
			{
				throw new XPathSyntaxException("The expression and predicate must not be null");
			}

			if (!expression.isSequence())
			{
				throw new XPathSyntaxException("The expression must be a sequence");
			}

			string expressionAsText = expression.toString();
			string predicateAsText = PredicatedExpression.formatPredicate(predicate);
			// The predicate text, formatted by PredicatedExpression.formatPredicate, is appended
			// to the expression's text and the whole string is reparsed.
			return parseOrDefault( new StringBuilder().append(expressionAsText).append(predicateAsText).toString() );
		}

		private sealed class ParseFunction : ThrowingFunction
		{
			internal ParseFunction()
			{
			}

			public object applyThrows(object b)
			{
				return XPath.parse((string) b);
			}
		}
	}
}
