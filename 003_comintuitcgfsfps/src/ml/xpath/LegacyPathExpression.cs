/*
 * Parses a small path-expression language into a tree of LegacyPathExpression nodes and evaluates
 * that tree against an XmlElement. The static create method picks a node type from the text by a
 * fixed order of tests (true()/false(), or, and, contains, exists, =, plain path). The or and and
 * nodes call create again on each side, so nested expressions are built recursively. Leaf nodes
 * hold a Path and query the context element's attributes, a child element or an element list. The
 * evaluate method returns a java.lang.Boolean or a Container, and the evaluateAs helpers coerce
 * that result. Equality and hashing go through toString, and accept walks the tree with a
 * PathVisitor in enter, children, exit order.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
	
	using Attribute = com.intuit.cg.fs.fps.ml.common.Attribute;
	using Container = com.intuit.cg.fs.fps.ml.common.Container;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	
	public abstract class LegacyPathExpression : java.lang.Object
	{
		/// <summary>
		/// Shared singletons for true() and false(), set in the static constructor and returned by
		/// create instead of new nodes.
		/// </summary>
		private static LegacyPathExpression trueExpression;
		private static LegacyPathExpression falseExpression;
		
		/// <summary>
		/// Evaluate this expresion on the input XmlElement and return an object. Up
		/// to the evaluator and inputs to say what is returned.
		/// </summary>
		public abstract System.Object evaluate(XmlElement xe);
		
		/// <summary>
		/// Return the stirng version of this expression; the string value should be
		/// complete enough that if fed back through the create method that an
		/// identical object is produced.
		/// </summary>
		public abstract override System.String toString();
		
		/// <summary>
		/// Visit the tree.
		///
		/// </summary>
		/// <param name="pv">the visitor to visit all nodes in the path.
		///
		/// </param>
		public abstract bool accept(PathVisitor pv);
		
		public LegacyPathExpression()
		{
		}
		
		/// <summary>
		/// Splits at the first " or ", so "a or b or c" becomes left "a" and right "b or c",
		/// nesting to the right.
		/// </summary>
		internal class OrExpression:LegacyPathExpression
		{
			public OrExpression(System.String expression)
			{
				int orIndex = java.lang.String.instancehelper_indexOf(expression, " or ");
				// Unlike AndExpression, the two sides are not trimmed before being passed to
				// create.
				System.String l = java.lang.String.instancehelper_substring(expression, 0, orIndex);
				System.String r = java.lang.String.instancehelper_substring(expression, orIndex + " or ".Length);
				if (java.lang.String.instancehelper_isEmpty(l) == true || java.lang.String.instancehelper_isEmpty(r) == true)
				{
					System.String msg = "left and right side of 'or' expression must not be empty";
					throw new java.lang.IllegalArgumentException(msg);
				}
				left = LegacyPathExpression.create(l);
				right = LegacyPathExpression.create(r);
			}
			
			public override System.Object evaluate(XmlElement context)
			{
				// Short-circuits: the right side is evaluated only when the left is false. Both
				// sides must produce a java.lang.Boolean, since the result is cast without a type
				// check.
				java.lang.Boolean l = ((java.lang.Boolean) left.evaluate(context));
				if (l.booleanValue() == false)
				{
					java.lang.Boolean r = ((java.lang.Boolean) right.evaluate(context));
					return r;
				}
				else
				{
					return l;
				}
			}
			
			/// <summary>
			/// Depth-first walk: enter this node, visit left then right, and return only what exit
			/// reports for this node; the children's return values are ignored.
			/// </summary>
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				left.accept(pv);
				right.accept(pv);
				return pv.exit(this);
			}
			
			public override System.String toString()
			{
				return new java.lang.StringBuilder().append(left.toString()).append(" or ").append(right.toString()).toString();
			}

            internal LegacyPathExpression left;
			internal LegacyPathExpression right;
		}
		
        /// <summary>
        /// Splits at the first " and ", so "a and b and c" nests to the right. create reaches this
        /// only when the text holds no " or ", so and binds tighter than or.
        /// </summary>
        internal class AndExpression:LegacyPathExpression
		{
			public AndExpression(System.String expression)
			{
				int andIndex = java.lang.String.instancehelper_indexOf(expression, " and ");
				System.String l = java.lang.String.instancehelper_trim(java.lang.String.instancehelper_substring(expression, 0, andIndex));
				System.String r = java.lang.String.instancehelper_trim(java.lang.String.instancehelper_substring(expression, andIndex + " and ".Length));
				if (java.lang.String.instancehelper_isEmpty(l) == true || java.lang.String.instancehelper_isEmpty(r) == true)
				{
					System.String msg = "left and right side of 'and' expression must not be empty";
					throw new java.lang.IllegalArgumentException(msg);
				}
				left = LegacyPathExpression.create(l);
				right = LegacyPathExpression.create(r);
			}
			
			public override System.Object evaluate(XmlElement context)
			{
				// Both sides are always evaluated, with no short-circuit, and each must yield a
				// java.lang.Boolean.
				java.lang.Boolean l = ((java.lang.Boolean) left.evaluate(context));
				java.lang.Boolean r = ((java.lang.Boolean) right.evaluate(context));
				return java.lang.Boolean.valueOf((l.booleanValue() == true && r.booleanValue() == true)?true:false);
			}
			
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				left.accept(pv);
				right.accept(pv);
				return pv.exit(this);
			}
			
			public override System.String toString()
			{
				return new java.lang.StringBuilder().append(left.toString()).append(" and ").append(right.toString()).toString();
			}

            internal LegacyPathExpression left;
			internal LegacyPathExpression right;
		}
		
        internal class ContainsExpression:LegacyPathExpression
		{
			public ContainsExpression(System.String expression)
			{
				// Uses the first '(', ',' and ')' found, so for "contains(@name,'ab')" the path is
				// "@name" and the value text is "'ab'", which resolveValue reduces to ab. A comma
				// or close parenthesis inside the path or value cuts it short at that point.
				int openOffset = java.lang.String.instancehelper_indexOf(expression, "(");
				int closeOffset = java.lang.String.instancehelper_indexOf(expression, ")");
				int commaOffset = java.lang.String.instancehelper_indexOf(expression, ",");
				if (openOffset < 0 || closeOffset < 0 || commaOffset < 0)
				{
					System.String msg = "expected 'contains(elementPath,string2)'; could not locate left and right parenthasis.";
					throw new java.lang.IllegalArgumentException(msg);
				}
				System.String p1 = java.lang.String.instancehelper_substring(expression, openOffset + 1, commaOffset);
				System.String p2 = java.lang.String.instancehelper_substring(expression, commaOffset + 1, closeOffset);
				expressionPath = new Path(p1);
				containsValue = resolveValue(p2);
			}
			
			public override System.Object evaluate(XmlElement context)
			{
				System.String actual = null;
				// Attribute paths test the attribute value; element paths test the text of the
				// element found, and an element with no text leaves actual null.
				if (expressionPath.isAttribute())
				{
					Attribute a = context.getAttribute(expressionPath);
					if (a != null)
						actual = a.getValue();
				}
				else
				{
					XmlElement x = context.getElement(expressionPath);
					if (x != null)
						actual = (string)x.getTextContent().orElse(null);
				}
				
				// The test is a case-sensitive substring match; a missing node or missing text
				// yields FALSE rather than an error.
				if (actual != null)
					return java.lang.Boolean.valueOf(actual.Contains(containsValue));
				else
					return java.lang.Boolean.FALSE;
			}
			
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				expressionPath.accept(pv);
				return pv.exit(this);
			}
			
			public override System.String toString()
			{
				// The value is written back without its quotes; create then reads it through
				// resolveValue's unquoted branch, which trims it.
				return new java.lang.StringBuilder().append("contains(").append((System.Object) expressionPath).append(",").append(containsValue).append(")").toString();
			}
			
            internal Path expressionPath;
			internal System.String containsValue;
		}
		
        /// <summary>
        /// Fallback for any text that matched none of the other forms; the whole string becomes the
        /// Path.
        /// </summary>
        internal class LocationExpression:LegacyPathExpression
		{
			public LocationExpression(System.String expression)
			{
				expressionPath = new Path(expression);
			}
			
			public override System.Object evaluate(XmlElement context)
			{
				// Only element paths can yield a node list, so an attribute path fails here at
				// evaluation time rather than at construction.
				if (expressionPath.isAttribute())
				{
					System.String msg = "expected node-list expression'; was attribute-value expression";
					throw new java.lang.IllegalArgumentException(msg);
				}
				Container results = context.getElements(expressionPath);
				return results;
			}
			
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				expressionPath.accept(pv);
				return pv.exit(this);
			}
			
			public override System.String toString()
			{
				return expressionPath.toString();
			}

            internal Path expressionPath;
		}
		
        internal class ExistsExpression:LegacyPathExpression
		{
			public ExistsExpression(System.String expression)
			{
				// As with contains, the first '(' and first ')' delimit the path, e.g.
				// "exists(@id)" gives "@id".
				int openOffset = java.lang.String.instancehelper_indexOf(expression, "(");
				int closeOffset = java.lang.String.instancehelper_indexOf(expression, ")");
				if (openOffset < 0 || closeOffset < 0)
				{
					System.String msg = "expected 'exists(expression)'; could not locate left and right parenthasis.";
					throw new java.lang.IllegalArgumentException(msg);
				}
				System.String p1 = java.lang.String.instancehelper_substring(expression, openOffset + 1, closeOffset);
				expressionPath = new Path(p1);
			}
			
			public override System.Object evaluate(XmlElement context)
			{
				// Returns TRUE when the attribute or element is found; the element's text is not
				// checked.
				if (expressionPath.isAttribute())
				{
					Attribute a = context.getAttribute(expressionPath);
					return java.lang.Boolean.valueOf(a != null);
				}
				else
				{
					XmlElement x = context.getElement(expressionPath);
					return java.lang.Boolean.valueOf(x != null);
				}
			}
			
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				expressionPath.accept(pv);
				return pv.exit(this);
			}
			
			public override System.String toString()
			{
				return new java.lang.StringBuilder().append("exists(").append((System.Object) expressionPath).append(")").toString();
			}

            internal Path expressionPath;
		}
		
		internal class GeneralComparisonExpr:LegacyPathExpression
		{
			private System.String expression;
			private Path elementOrAttributePath;
			private System.String value;
			
			public GeneralComparisonExpr(System.String expression)
			{
				this.expression = expression;
				// Java split on "=", which drops trailing empty parts: "@type='x'" gives two parts
				// and is accepted, while "a=" (one part) or "a=b=c" (three parts), including an =
				// inside a quoted value, is rejected.
				System.String[] splitResults = java.lang.String.instancehelper_split(expression, "=");
				if (splitResults.Length == 2)
				{
					elementOrAttributePath = new Path(splitResults[0]);
					value = LegacyPathExpression.resolveValue(splitResults[1]);
				}
				else
				{
					System.String msg = new java.lang.StringBuilder().append("Expression not recognized: ").append(expression).toString();
					throw new java.lang.IllegalArgumentException(msg);
				}
			}
			
			public override System.Object evaluate(XmlElement context)
			{
				// A missing attribute or element falls through to FALSE; otherwise the found
				// string is compared exactly with the resolved value.
				if (elementOrAttributePath.isAttribute())
				{
					Attribute a = context.getAttribute(elementOrAttributePath);
					if (a != null)
					{
						System.String v = a.getValue();
						return java.lang.Boolean.valueOf(java.lang.String.instancehelper_equals(v, value));
					}
				}
				else
				{
					XmlElement x = context.getElement(elementOrAttributePath);
					if (x != null)
					{
						System.String v = (string)x.getTextContent().orElse(null);
						return java.lang.Boolean.valueOf(java.lang.String.instancehelper_equals(v, value));
					}
				}
				return java.lang.Boolean.FALSE;
			}
			
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				elementOrAttributePath.accept(pv);
				return pv.exit(this);
			}
			public override System.String toString()
			{
				// Returns the text as given, so equals and hashCode treat comparisons that differ
				// only in spacing as distinct.
				return expression;
			}
		}
		
        /// <summary>
        /// Stateless; create returns the single shared instance held in trueExpression.
        /// </summary>
        internal class TrueFunctionExpr:LegacyPathExpression
		{
			internal TrueFunctionExpr()
			{
			}

			public override System.Object evaluate(XmlElement context)
			{
				return java.lang.Boolean.TRUE;
			}
			
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				return pv.exit(this);
			}
			public override System.String toString()
			{
				return "true()";
			}
		}
		
        internal class FalseFunctionExpr:LegacyPathExpression
		{
			internal FalseFunctionExpr()
			{
			}
			public override System.Object evaluate(XmlElement context)
			{
				return java.lang.Boolean.FALSE;
			}
			
			public override bool accept(PathVisitor pv)
			{
				pv.enter(this);
				return pv.exit(this);
			}
			public override System.String toString()
			{
				return "false()";
			}
		}

        public static LegacyPathExpression TRUE
        {
            get
            {
                return LegacyPathExpression.trueExpression;
            }
        }

        public static LegacyPathExpression FALSE
        {
            get
            {
                return LegacyPathExpression.falseExpression;
            }
        }

		/// <summary>
		/// Marker strings create searches for; OR and AND include the surrounding spaces, so a word
		/// such as "order" inside a path is not taken as an operator.
		/// </summary>
		public const System.String OR = " or ";
		public const System.String AND = " and ";
		public const System.String EXISTS = "exists";
		public const System.String CONTAINS = "contains";
		public const System.String EQUALS = "=";
		
		/// <summary>
		/// Classification is by order of checks, not a full parse: the first matching rule wins.
		/// For "a=1 and exists(b)" the and rule fires before contains, exists or =, so each side is
		/// parsed again on its own. Tests run on the stripped text, but every constructor receives
		/// the original string.
		/// </summary>
		public static LegacyPathExpression create(System.String originalExpression)
		{
			if (originalExpression == null || java.lang.String.instancehelper_isEmpty(originalExpression) == true)
			{
				System.String msg = "Expression must not be empty";
				throw new java.lang.IllegalArgumentException(msg);
			}
			System.String expression = Predicate.strip(originalExpression);
			// true() and false() are matched against the unstripped input, so only that exact text
			// returns the shared singleton.
			if (java.lang.String.instancehelper_equals(LegacyPathExpression.TRUE.toString(), originalExpression) == true)
			{
				return LegacyPathExpression.TRUE;
			}
			if (java.lang.String.instancehelper_equals(LegacyPathExpression.FALSE.toString(), originalExpression) == true)
			{
				return LegacyPathExpression.FALSE;
			}
			
			if (expression.Contains(OR) == true)
			{
				return new OrExpression(originalExpression);
			}
			if (expression.Contains(AND) == true)
			{
				return new AndExpression(originalExpression);
			}
			// contains and exists are prefix tests, so they apply only when the function name
			// starts the stripped text.
			if (java.lang.String.instancehelper_startsWith(expression, CONTAINS) == true)
			{
				return new ContainsExpression(originalExpression);
			}
			if (java.lang.String.instancehelper_startsWith(expression, EXISTS) == true)
			{
				return new ExistsExpression(originalExpression);
			}
			if (expression.Contains(EQUALS) == true)
			{
				return new GeneralComparisonExpr(originalExpression);
			}
			return new LocationExpression(originalExpression);
		}
		
        /// <summary>
        /// Runs before any use of TRUE or FALSE, which create relies on through their toString.
        /// </summary>
        static LegacyPathExpression()
        {
            LegacyPathExpression.trueExpression = new LegacyPathExpression.TrueFunctionExpr();
            LegacyPathExpression.falseExpression = new LegacyPathExpression.FalseFunctionExpr();
        }


		/// <summary>
		/// A Boolean result, as from exists or a comparison, becomes an empty list.
		/// </summary>
		public virtual Container evaluateAsNodeList(XmlElement context)
		{
			System.Object node = evaluate(context);
			if (node is Container)
			{
				return ((Container) node);
			}
			else
			{
				return Container.emptyList();
			}
		}
		
		/// <summary>
		/// Returns the first element of a node-list result, or null when the list is empty or the
		/// result is not a Container.
		/// </summary>
		public virtual XmlElement evaluateAsNode(XmlElement context)
		{
			System.Object node = evaluate(context);
			XmlElement element = ((XmlElement) null);
			if (node is Container)
			{
				Container nodes = ((Container) node);
				if (nodes.isEmpty() == false)
				{
					element = ((XmlElement) nodes.get(0));
				}
			}
			return element;
		}
		
		/// <summary>
		/// A Container result from a plain path gives FALSE, not a test of whether the list is
		/// empty.
		/// </summary>
		public virtual java.lang.Boolean evaluateAsBoolean(XmlElement context)
		{
			System.Object node = evaluate(context);
			if (node is java.lang.Boolean)
				return ((java.lang.Boolean) node);
			else
				return java.lang.Boolean.FALSE;
		}
		
        /// <summary>
        /// Hashes the string form, matching equals, so two nodes built from the same text hash
        /// alike.
        /// </summary>
        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(this.toString());
        }
		
        /// <summary>
        /// Strips one level of quoting: the trimmed text is split on its leading quote character
        /// and the part after it is returned, so "'abc'" gives abc and "'a b' x" gives "a b". An
        /// empty quoted value such as '' leaves no parts after Java's split and yields an empty
        /// string. Unquoted text is returned trimmed.
        /// </summary>
        public static System.String resolveValue(System.String expression)
        {
            expression = java.lang.String.instancehelper_trim(expression);
            if (java.lang.String.instancehelper_startsWith(expression, "\'"))
            {
                System.String[] values = java.lang.String.instancehelper_split(expression, "\'");
                return values.Length > 1 ? values[1] : "";
            }
            else if (java.lang.String.instancehelper_startsWith(expression, "\""))
            {
                System.String[] values = java.lang.String.instancehelper_split(expression, "\"");
                return values.Length > 1 ? values[1] : "";
            }
            else
            {
                return java.lang.String.instancehelper_trim(expression);
            }

        }

        /// <summary>
        /// Equality is by toString across all subclasses, so two trees are equal when they print
        /// the same text, whatever their node types.
        /// </summary>
        public override bool equals(System.Object obj)
        {
            if (obj == this)
            {
                return true;
            }
            else
            {
                if (!(obj is LegacyPathExpression)) return false;

                LegacyPathExpression expression = ((LegacyPathExpression)obj);
                return java.lang.String.instancehelper_equals(this.toString(), expression.toString());
            }
        }
	}
}
