/*
 * Parses an XPath-like expression string into an XPathExpression tree by recursive descent over
 * one string and a cursor index. The cursor starts at the first non-blank character, and every
 * token consumer skips the whitespace that follows it. Each level calls the next tighter one: or,
 * and, "=", additive, multiplicative, unary, union, absolute path, relative path, predicates, then
 * primary values. Primary values are string literals, parentheses, steps, function calls and
 * numbers. The static helpers build new expressions by formatting text and reparsing it through
 * parseOrDefault. On a syntax error, parseOrDefault records an error event in the journal and
 * returns XPathFunction.FALSE.
 */
using System;

namespace com.intuit.cg.fs.fps.ml.xpath
{
	using Container = com.intuit.cg.fs.fps.ml.common.Container;
	using com.intuit.cg.fs.fps.journal;
	using NumberFormatException = java.lang.NumberFormatException;
	using StringBuilder = java.lang.StringBuilder;
	using Number = java.lang.Number;
	using Optional = java.util.Optional;

	public class XPathParser : java.lang.Object
	{
		public static XPathExpression parseOrDefault(string expression)
		{
			return parseOrDefault(expression, false);
		}

		/// <summary>
		/// Only XPathSyntaxException is caught here, and it may come from the constructor as well
		/// as from parse. When existenceTest is set, a bare path result is wrapped so that it tests
		/// whether the path exists.
		/// </summary>
		public static XPathExpression parseOrDefault(string expression, bool existenceTest)
		{
			XPathExpression result;
			try
			{
				XPathParser parser = new XPathParser(expression);
				result = parser.parse();
				if (existenceTest)
				{
					result = wrapWithExistsFunctionIfNeeded(result);
				}
			}
			catch (XPathSyntaxException)
			{
				string message = (new StringBuilder()).append("Failed to parse xpath expression: ").append(expression).toString();
				DomainEvent cerulityEvent = (new DomainEvent.Generator(Event.Severity.ERROR, message)).inResponse(true).loggable(true).generate();
				EventJournal.addEvent(cerulityEvent);
				// The fallback means callers get a non-null FALSE expression instead of an
				// exception.
				result = XPathFunction.FALSE;
			}
			return result;
		}

		/// <summary>
		/// Null input and whitespace-only input are both rejected here, so parse can assume there
		/// is at least one non-blank character at the cursor.
		/// </summary>
		public XPathParser(string expression)
		{
			this.expression = expression;
			this.current = 0;
			if (expression == null)
			{
				string message = "No expression specified; was null";
				throw new XPathSyntaxException(message);
			}
			consumeWhitespace();
			if (isAtEnd())
			{
				string message = "No expression specified; was empty";
				throw new XPathSyntaxException(message);
			}
		}

		/// <summary>
		/// The whole input must be consumed. For "a b", the step "a" and its trailing blank are
		/// taken, so the error reports parsed "a " and unparsed "b".
		/// </summary>
		public virtual XPathExpression parse()
		{
			XPathExpression result = parseInternal();
			consumeWhitespace();
			if (!isAtEnd())
			{
				string message = java.lang.String.format("Parse failed, parsed: \"%s\", unparsed: \"%s\"", new object[]
					{
						expression.Substring(0, current),
						expression.Substring(current)
					});
				throw new XPathSyntaxException(message);
			}
			return result;
		}

		/// <summary>
		/// Only path expressions are wrapped; literals, arithmetic and function results pass
		/// through unchanged.
		/// </summary>
		private static XPathExpression wrapWithExistsFunctionIfNeeded(XPathExpression expression)
		{
			if (expression.isPath())
			{
				return new ImpliedExistsExpression(expression);
			}
			return expression;
		}

		private static XPathExpression combineExpressionsInternal(XPathExpression leftExpression, XPathExpression rightExpression)
		{
			return combineExpressionsAsStrings(leftExpression, rightExpression);
		}

		/// <summary>
		/// Combining goes through text: both sides are rendered, joined by
		/// RelativePathExpression.formatPath and reparsed. A combined text that fails to parse
		/// yields FALSE rather than an exception.
		/// </summary>
		private static XPathExpression combineExpressionsAsStrings(XPathExpression leftExpression, XPathExpression rightExpression)
		{
			string left = leftExpression.ToString();
			string right = rightExpression.ToString();
			string combined = RelativePathExpression.formatPath(left, right);
			return parseOrDefault(combined);
		}

		/// <summary>
		/// Works the same way: the rendered expression plus the formatted predicate text is
		/// reparsed as one string.
		/// </summary>
		private static XPathExpression addPredicateInternal(XPathExpression expression, string predicate)
		{
			string left = expression.ToString();
			string right = PredicatedExpression.formatPredicate(predicate);
			return parseOrDefault((new StringBuilder()).append(left).append(right).toString());
		}

		/// <summary>
		/// Returns true when at least one whitespace character was skipped.
		/// </summary>
		private bool consumeWhitespace()
		{
			bool result = false;
			while (!isAtEnd() && java.lang.Character.isWhitespace(expression[current]))
			{
				current++;
				result = true;
			}
			return result;
		}

		public virtual bool isAtEnd()
		{
			// The cursor only moves forward and never passes the length, so equality marks the
			// end.
			return current == expression.Length;
		}

		private XPathExpression parseInternal()
		{
			return parseSingle();
		}

		private XPathExpression parseSingle()
		{
			return parseOr();
		}

		/// <summary>
		/// "or" is right-recursive, so "a or b or c" becomes Or(a, Or(b, c)). Bare path operands
		/// are wrapped as existence tests.
		/// </summary>
		private XPathExpression parseOr()
		{
			XPathExpression left = parseAnd();
			if (consumeToken("or"))
			{
				left = new OrExpression(wrapWithExistsFunctionIfNeeded(left), wrapWithExistsFunctionIfNeeded(parseOr()));
			}
			return left;
		}

		private XPathExpression parseAnd()
		{
			XPathExpression left = parseComparison();
			if (consumeToken("and"))
			{
				left = new AndExpression(wrapWithExistsFunctionIfNeeded(left), wrapWithExistsFunctionIfNeeded(parseAnd()));
			}
			return left;
		}

		/// <summary>
		/// The match is an ordinal prefix test with nothing checked after the token. On success,
		/// the cursor moves past the token and the whitespace after it.
		/// </summary>
		private bool consumeToken(string token)
		{
			if (expression.Substring(current).StartsWith(token, StringComparison.Ordinal))
			{
				current += token.Length;
				consumeWhitespace();
				return true;
			}
			return false;
		}

		/// <summary>
		/// At most one "=" is taken at this level. In "a = b = c", the text "= c" is left over, and
		/// parse then throws.
		/// </summary>
		private XPathExpression parseComparison()
		{
			XPathExpression left = parseAdditive();
			if (consumeToken("="))
			{
				left = new EqualExpression(left, parseAdditive());
			}
			return left;
		}

		private XPathExpression parseAdditive()
		{
			XPathExpression left = parseMultiplicative();
			while (true)
			{
				if (consumeToken("+"))
				{
					// Operands are taken one at a time in a loop, so chains group to the left: "5 -
					// 3 - 1" becomes (5 - 3) - 1 = 1. The same holds for the multiplicative
					// operators below.
					left = new AdditionExpression(left, parseMultiplicative());
				}
				else
				{
					if (consumeToken("-"))
					{
						left = new SubtractionExpression(left, parseMultiplicative());
					}
					else
					{
						break;
					}
				}
			}
			return left;
		}

		private XPathExpression parseMultiplicative()
		{
			XPathExpression left = parseUnary();
			while (true)
			{
				if (consumeToken("*"))
				{
					left = new MultiplicationExpression(left, parseUnary());
				}
				else
				{
					if (consumeToken("div"))
					{
						left = new DivisionExpression(left, parseUnary());
					}
					else
					{
						if (consumeToken("idiv"))
						{
							left = new IntegerDivisionExpression(left, parseUnary());
						}
						else
						{
							if (consumeToken("mod"))
							{
								left = new ModuloExpression(left, parseUnary());
							}
							else
							{
								break;
							}
						}
					}
				}
			}
			return left;
		}

		/// <summary>
		/// Prefix signs nest through recursion, so "--5" becomes Negative(Negative(5)). Because the
		/// sign is consumed here, "-5" is a negated literal 5, while "a-b" is one step name, since
		/// '-' is a name character.
		/// </summary>
		private XPathExpression parseUnary()
		{
			if (consumeToken("+"))
			{
				return new PositiveExpression(parseUnary());
			}
			if (!consumeToken("-"))
			{
				return parseValue();
			}
			return new NegativeExpression(parseUnary());
		}

		/// <summary>
		/// Union is right-recursive and sits below the unary level, so "a | b + c" unions a and b
		/// before the addition.
		/// </summary>
		private XPathExpression parseValue()
		{
			XPathExpression left = parsePath();
			if (consumeToken("|"))
			{
				left = new com.intuit.cg.fs.fps.xpath.UnionExpression(left, parseValue());
			}
			return left;
		}

		/// <summary>
		/// A leading "/" makes the result an absolute PathExpression. A lone "/" throws, because
		/// the relative part still needs a text run.
		/// </summary>
		private XPathExpression parsePath()
		{
			bool leadingSeparator = consumeToken("/");
			XPathExpression pathExpression = parseRelativePath();
			XPathExpression result;
			if (leadingSeparator)
			{
				result = new PathExpression(leadingSeparator, marshallToStepIfNeeded(pathExpression));
			}
			else
			{
				result = pathExpression;
			}
			return result;
		}

		/// <summary>
		/// Right-recursive: "a/b/c" becomes Rel(a, Rel(b, c)).
		/// </summary>
		private XPathExpression parseRelativePath()
		{
			XPathExpression left = parsePredicatedExpression();
			if (consumeToken("/"))
			{
				XPathExpression right = parseRelativePath();
				left = new RelativePathExpression(marshallToStepIfNeeded(left), marshallToStepIfNeeded(right));
			}
			return left;
		}

		/// <summary>
		/// A number in path position becomes a step, so in "a/1" the literal 1 is turned into a
		/// step through StepExpression.convertToStep.
		/// </summary>
		private XPathExpression marshallToStepIfNeeded(XPathExpression expression)
		{
			XPathExpression expr = expression;
			NumericLiteral literal;
			if (expression is NumericLiteral)
			{
				literal = (NumericLiteral)expression;
				expr = StepExpression.convertToStep(literal);
			}
			return expr;
		}

		/// <summary>
		/// The primary is wrapped only when at least one bracket follows it.
		/// </summary>
		private XPathExpression parsePredicatedExpression()
		{
			XPathExpression expression = parsePrimary();
			Container predicates = parsePredicates();
			if (!predicates.isEmpty())
			{
				return new PredicatedExpression(marshallToStepIfNeeded(expression), predicates);
			}
			return expression;
		}

		/// <summary>
		/// Quoted strings and parentheses are tried before steps, because a step requires a run of
		/// name characters that neither of them starts with.
		/// </summary>
		private XPathExpression parsePrimary()
		{
			Optional result = parseStringLiteral();
			if (!result.isPresent())
			{
				result = parseParenthesized();
			}
			if (result.isPresent())
			{
				return (XPathExpression)result.get();
			}
			return parseStep();
		}

		/// <summary>
		/// Each bracket holds a full expression. A plain number becomes a position, so "a[2]"
		/// selects the second item, and a bare path such as "a[b]" becomes an existence test. A
		/// missing "]" throws.
		/// </summary>
		private Container parsePredicates()
		{
			Container predicates = Container.emptyList();
			while (consumeToken("["))
			{
				XPathExpression predicate = translatePredicateIfNeeded(parseInternal());
				predicates = predicates.add(wrapWithExistsFunctionIfNeeded(predicate));
				consumeRequiredToken("]", "Expected closing predicate bracket; found none");
			}
			return predicates;
		}

		/// <summary>
		/// Double quotes are tried first, then single quotes.
		/// </summary>
		private Optional parseStringLiteral()
		{
			Optional result = parseStringLiteral("\"");
			if (!result.isPresent())
			{
				result = parseStringLiteral("'");
			}
			return result;
		}

		/// <summary>
		/// "()" yields a ParenthesizedExpression whose inner value is empty.
		/// </summary>
		private Optional parseParenthesized()
		{
			Optional result = Optional.empty();
			if (consumeToken("("))
			{
				Optional inner = Optional.empty();
				if (!consumeToken(")"))
				{
					inner = Optional.of(parseInternal());
					consumeRequiredToken(")", "Expected closing parenthesis; none found");
				}
				result = Optional.of(new ParenthesizedExpression(inner));
			}
			return result;
		}

		private XPathExpression parseStep()
		{
			bool attribute = consumeToken("@");
			string name = parseRequiredValidTextRun();
			if (attribute)
			{
				return new StepExpression(true, name);
			}
			Optional result = parseFunctionCall(name);
			if (!result.isPresent())
			{
				result = parseNumericLiteral(name);
			}
			if (result.isPresent())
			{
				return (XPathExpression)result.get();
			}
			return new StepExpression(false, name);
		}

		/// <summary>
		/// Takes the longest run of name characters at the cursor. Digits, '.' and '-' count, so
		/// "1.5" and "a-b" are each one run. An empty run throws and reports the cursor.
		/// </summary>
		private string parseRequiredValidTextRun()
		{
			string result = "";
			if (!isAtEnd())
			{
				int i = current;
				while (!isAtEnd(i) && isNameChar(expression[i]))
				{
					i = i + 1;
				}
				result = expression.Substring(current, i - current);
				current = i;
				consumeWhitespace();
			}
			if (result.Length == 0)
			{
				string message = (new StringBuilder()).append("Expected a text run; no valid characters found, current=").append(current).toString();
				throw new XPathSyntaxException(message);
			}
			return result;
		}

		/// <summary>
		/// This only looks ahead for "("; parseArguments consumes it.
		/// </summary>
		private Optional parseFunctionCall(string name)
		{
			if (!expression.Substring(current).StartsWith("(", StringComparison.Ordinal))
			{
				return Optional.empty();
			}
			Container arguments = parseArguments();
			return Optional.of(XPathFunction.create(name, arguments));
		}

		/// <summary>
		/// A dot selects double parsing, otherwise integer: "1.5" gives 1.5 and "12" gives 12. Text
		/// that does not parse gives an empty result and the caller makes it a step; this covers
		/// "1.2.3", "1-2" and values beyond the int range.
		/// </summary>
		private Optional parseNumericLiteral(string name)
		{
			Number value;
			try
			{
				if (name.Contains("."))
				{
					value = java.lang.Double.valueOf(java.lang.Double.parseDouble(name));
				}
				else
				{
					value = java.lang.Integer.valueOf(java.lang.Integer.parseInt(name));
				}
			}
			catch (NumberFormatException)
			{
				value = null;
			}
			return value == null ? Optional.empty() : Optional.of(new NumericLiteral(value));
		}

		/// <summary>
		/// Uses &gt;= so that look-ahead indices past the end also count as the end.
		/// </summary>
		public virtual bool isAtEnd(int next)
		{
			return next >= expression.Length;
		}

		private bool isNameChar(char c)
		{
			return isNameStartChar(c) || java.lang.Character.isDigit(c) || '-' == c || '.' == c;
		}

		/// <summary>
		/// Only a literal number becomes a position; "a[1+1]" stays an addition expression.
		/// </summary>
		private XPathExpression translatePredicateIfNeeded(XPathExpression predicate)
		{
			XPathExpression value = predicate;
			NumericLiteral literal;
			if (predicate is NumericLiteral)
			{
				literal = (NumericLiteral)predicate;
				value = new PositionExpression(literal.getValue());
			}
			return value;
		}

		private void consumeRequiredToken(string required, string message)
		{
			if (!consumeToken(required))
			{
				string message2 = (new StringBuilder()).append(message).append(": current=").append(current).toString();
				throw new XPathSyntaxException(message2);
			}
		}

		/// <summary>
		/// Arguments are comma-separated full expressions, and "f()" gives an empty list. In
		/// "f(a,)", the empty argument throws, because ")" starts no text run.
		/// </summary>
		private Container parseArguments()
		{
			Container arguments = Container.emptyList();
			consumeRequiredToken("(", "Expected opening parenthesis before any arguments");
			if (!consumeToken(")"))
			{
				do
				{
					arguments = arguments.add(parseSingle());
				}
				while (consumeToken(","));
				consumeRequiredToken(")", "Expected closing parenthesis after arguments");
			}
			return arguments;
		}

		/// <summary>
		/// Scans to the closing quote, where a doubled quote stands for one literal quote. For
		/// 'it''s', the pair at index 3 is skipped and the quote at index 6 closes, which gives the
		/// contents it's. An unterminated string leaves the cursor unchanged and returns empty.
		/// </summary>
		private Optional parseStringLiteral(string quote)
		{
			Optional result = Optional.empty();
			if (!isAtEnd())
			{
				char quoteChar = quote[0];
				int end = current;
				char c = expression[end++];
				if (c == quoteChar)
				{
					do
					{
						if (isAtEnd(end))
						{
							break;
						}
						if ((c = expression[end++]) != quoteChar)
						{
							continue;
						}
						if (!isAtEnd(end) && expression[end] == quoteChar)
						{
							end++;
							continue;
						}
						// The substring starts after the opening quote, and its length end -
						// current - 2 drops both quotes.
						string stringContents = expression.Substring(current + 1, end - current - 2).Replace(quote + quote, quote);
						result = Optional.of(new StringLiteral(stringContents, quote));
						current = end;
						consumeWhitespace();
						break;
					}
					while (true);
				}
			}
			return result;
		}

		private bool isNameStartChar(char c)
		{
			return java.lang.Character.isAlphabetic(c) || '_' == c;
		}

		/// <summary>
		/// A null path is passed through as null, so the constructor's error becomes a journaled
		/// FALSE.
		/// </summary>
		public static XPathExpression convertLegacyPathToXPathExpression(Path path)
		{
			return parseOrDefault(path == null ? null : path.toString());
		}

		/// <summary>
		/// An absolute right side replaces the left side entirely. Otherwise both sides must be
		/// paths. These checks throw directly rather than returning FALSE.
		/// </summary>
		public static XPathExpression combineExpressions(XPathExpression leftExpression, XPathExpression rightExpression)
		{
			if (leftExpression == null || rightExpression == null)
			{
				string message = "The expressions to combine must not be null";
				throw new XPathSyntaxException(message);
			}
			if (rightExpression.isAbsolute())
			{
				return rightExpression;
			}
			if (!leftExpression.isPath() || !rightExpression.isPath())
			{
				string message = "The expressions to combine must be paths";
				throw new XPathSyntaxException(message);
			}
			return combineExpressionsInternal(leftExpression, rightExpression);
		}

		/// <summary>
		/// The expression must be a sequence for a predicate to apply. Null arguments throw instead
		/// of being journaled.
		/// </summary>
		public static XPathExpression addPredicate(XPathExpression expression, string predicate)
		{
			if (expression == null || predicate == null)
			{
				string message = "The expression and predicate must not be null";
				throw new XPathSyntaxException(message);
			}
			if (!expression.isSequence())
			{
				string message = "The expression must be a sequence";
				throw new XPathSyntaxException(message);
			}
			return addPredicateInternal(expression, predicate);
		}

		public virtual int getCurrent()
		{
			return current;
		}

		public override string toString()
		{
			return new StringBuilder().append(expression).append(", current=").append(current).toString();
		}

		/// <summary>
		/// The source text. The constructor stores it before checking it for null.
		/// </summary>
		private string expression;

		/// <summary>
		/// The index of the next unread character. It only increases, from 0 up to the length of
		/// expression.
		/// </summary>
		private int current;
	}
}
