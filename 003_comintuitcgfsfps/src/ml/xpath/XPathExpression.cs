/*
 * Serves as the base for expression nodes, which take an evaluation context and yield a result
 * context. Each public evaluate method first replaces a null context with EvaluationContext.NULL
 * and then calls the subclass's evaluateOnContext. The typed variants then read that result as a
 * string, boolean or number. Subclasses override the is* tests, which all default to false, and
 * supply equality, hashing and text. NULL is a shared expression that evaluates to the empty
 * context and leaves path contexts unchanged.
 */
using Object = java.lang.Object;
using Boolean = java.lang.Boolean;
using Number = java.lang.Number;
using EvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext;
using PathContext = com.intuit.cg.fs.fps.ml.xpath.context.PathContext;


namespace com.intuit.cg.fs.fps.ml.xpath
{
	public abstract class XPathExpression : Object
	{
		/// <summary>
		/// Called before the class is used so that its static setup has run; it has nothing else to do.
		/// </summary>
		internal static void ensureInitialized()
		{
		}


		/// <summary>
		/// Shared instance that none() returns; every NullXPathExpression compares equal to it.
		/// </summary>
		public static XPathExpression NULL = new NullXPathExpression();

		/// <summary>
		/// The expression that selects nothing (NULL).
		/// </summary>
		public static XPathExpression none()
		{
			return NULL;
		}
		/// <summary>
		/// Starting value and multiplier that subclasses can use to build hashCode values;
		/// NullXPathExpression returns the seed as its hash.
		/// </summary>
		protected internal const int HASH_SEED = 17;
		protected internal const int HASH_MULTIPLIER = 37;
		/// <summary>
		/// Text of the operators, function names and punctuation that make up the expression
		/// syntax.
		/// </summary>
		public const string AND_TOKEN = "and";
		public const string OR_TOKEN = "or";
		public const string PLUS_TOKEN = "+";
		public const string MINUS_TOKEN = "-";
		public const string STAR_TOKEN = "*";
		public const string DIV_TOKEN = "div";
		public const string IDIV_TOKEN = "idiv";
		public const string MOD_TOKEN = "mod";
		public const string SPACE_TOKEN = " ";
		public const string COMMA_TOKEN = ",";
		public const string SLASH_TOKEN = "/";
		public const string AT_TOKEN = "@";
		public const string QUOTE_TOKEN = "\"";
		public const string APOSTROPHE_TOKEN = "'";
		public const string DECIMAL_MARK_TOKEN = ".";
		public const string LEFT_PAREN_TOKEN = "(";
		public const string RIGHT_PAREN_TOKEN = ")";
		public const string LEFT_BRACKET_TOKEN = "[";
		public const string RIGHT_BRACKET_TOKEN = "]";
		public const string EQUAL_TOKEN = "=";
		public const string NOT_EQUAL_TOKEN = "!=";
		public const string LESS_THAN_TOKEN = "<";
		public const string LESS_THAN_OR_EQUAL_TOKEN = "<=";
		public const string GREATER_THAN_TOKEN = ">";
		public const string GREATER_THAN_OR_EQUAL_TOKEN = ">=";
		public const string EQ_TOKEN = "eq";
		public const string NE_TOKEN = "ne";
		public const string LT_TOKEN = "lt";
		public const string LE_TOKEN = "le";
		public const string GT_TOKEN = "gt";
		public const string GE_TOKEN = "ge";
		public const string TRUE_TOKEN = "true";
		public const string FALSE_TOKEN = "false";
		public const string NOT_TOKEN = "not";
		public const string EXISTS_TOKEN = "exists";
		public const string CONTAINS_TOKEN = "contains";

		protected internal abstract EvaluationContext evaluateOnContext(EvaluationContext ec);
		public abstract PathContext collectSubpaths(PathContext pc, XPathTrieRootNode xptrn);


		public virtual bool isBoolean()
		{
			return false;
		}

		/// <summary>
		/// Evaluation never passes null to evaluateOnContext, because the null context is replaced
		/// with EvaluationContext.NULL first.
		/// </summary>
		public EvaluationContext evaluate(EvaluationContext context)
		{
			EvaluationContext ec = getContextToUse(context);
			return evaluateOnContext(ec);
		}

		private static EvaluationContext getContextToUse(EvaluationContext context)
		{
			EvaluationContext result = context;
			if (result == null)
			{
				result = EvaluationContext.NULL;
			}
			return result;
		}

		/// <summary>
		/// By default an expression adds no path, so the current path context is dropped and EMPTY
		/// is returned.
		/// </summary>
		public virtual PathContext toPathContext(PathContext currentPathContext)
		{
			return PathContext.EMPTY;
		}

		public string evaluateAsString(EvaluationContext context)
		{
			EvaluationContext ec = getContextToUse(context);
			EvaluationContext result = evaluateOnContext(ec);
			return result.getAsString();
		}

		public bool evaluateAsBoolean(EvaluationContext context)
		{
			EvaluationContext ec = getContextToUse(context);
			EvaluationContext result = evaluateOnContext(ec);
			Boolean @bool = result.getAsBoolean();
			// A result that has no boolean reading counts as false rather than causing an error.
			return @bool != null ? @bool.booleanValue() : false;
		}

		/// <summary>
		/// The Number is passed through as the result context gives it, which may be null.
		/// </summary>
		public Number evaluateAsNumber(EvaluationContext context)
		{
			EvaluationContext ec = getContextToUse(context);
			EvaluationContext result = evaluateOnContext(ec);
			return result.getAsNumber();
		}

		public virtual bool isNumeric()
		{
			return false;
		}

		public virtual bool isString()
		{
			return false;
		}

		public virtual bool isPath()
		{
			return false;
		}

		public virtual bool isNode()
		{
			return false;
		}

		public virtual bool isSequence()
		{
			return false;
		}

		public virtual bool isAbsolute()
		{
			return false;
		}

		public abstract override bool equals(object obj);

		public abstract override int hashCode();

		/// <summary>
		/// Represents the expression that selects nothing; it is reached through NULL and none().
		/// </summary>
		internal class NullXPathExpression : XPathExpression
		{
			internal NullXPathExpression() : base()
			{
			}

			/// <summary>
			/// The incoming path context is returned unchanged, because an empty expression
			/// contributes no subpaths.
			/// </summary>
			public override PathContext collectSubpaths(PathContext pc, XPathTrieRootNode xptrn)
			{
				return pc;
			}

			protected internal override EvaluationContext evaluateOnContext(EvaluationContext ec)
			{
				return EvaluationContext.NULL;
			}

			public override bool equals(object obj)
			{
				// Any two NullXPathExpression instances are equal, which matches their shared
				// constant hash.
				return obj != null && obj is XPathExpression.NullXPathExpression ? true : false;
			}

			public override int hashCode()
			{
				return XPathExpression.HASH_SEED;
			}

			public override string toString()
			{
				return "";
			}
		}
	}
}
