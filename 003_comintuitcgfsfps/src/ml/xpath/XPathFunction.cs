/*
 * Models XPath function calls as expressions. create maps a function name to shared TRUE and FALSE
 * instances or to new Not, Exists and Contains objects over the given arguments, and rejects any
 * other name with XPathSyntaxException. Argument counts are checked in constructors, so a wrongly
 * sized call fails while being built rather than when evaluated. Each evaluation returns a
 * BooleanLiteralEvaluationContext, with Not, Exists and Contains first evaluating their arguments
 * on the same context. Equality, hashing and text form all derive from the name plus the ordered
 * arguments.
 */
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xpath.context;
using System;
using System.Linq;
using static com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext;

namespace com.intuit.cg.fs.fps.ml.xpath
{
    public abstract class XPathFunction : XPathExpression
    {

        /// <summary>
        /// Function name such as "not"; used in error messages, equality, hashing and toString.
        /// </summary>
        private string name;

        /// <summary>
        /// Ordered argument expressions; every read casts each entry to XPathExpression.
        /// </summary>
        private Container arguments;

        /* constructors */
        public XPathFunction(string name, Container arguments) : base()
        {
            this.name = name;
            this.arguments = arguments.immutable();
        }


        /* public interface */

        public static readonly XPathFunction TRUE = new True();

        /// <summary>
        /// Returned by create for true and false, so one object of each serves every call; both
        /// hold an empty argument list.
        /// </summary>
        public static readonly XPathFunction FALSE = new False();

        /// <summary>
        /// Names are matched in the order shown, and any supplied arguments are ignored for true
        /// and false.
        /// </summary>
        public static XPathExpression create(string name, Container arguments)
        {
            if (TRUE_TOKEN.Equals(name))
            {
                return TRUE;
            }
            else if (FALSE_TOKEN.Equals(name))
            {
                return FALSE;
            }
            else if (NOT_TOKEN.Equals(name))
            {
                // Not, Exists and Contains check their argument count in their constructors, so a
                // bad count throws XPathSyntaxException from here.
                return new Not(arguments);
            }
            else if (EXISTS_TOKEN.Equals(name))
            {
                return new Exists(arguments);
            }
            else if (CONTAINS_TOKEN.Equals(name))
            {
                return new Contains(arguments);
            }
            else
            {
                string message = ("Unsupported Function Call: name=" + name);

                throw new XPathSyntaxException(message);
            }
        }

        /// <returns> the name </returns>
        public virtual string getName()
        {
            return name;
        }

        /// <returns> the arguments </returns>
        public virtual Container getArguments()
        {
            return arguments;
        }

        /// <returns> the first argument </returns>
        public virtual XPathExpression getArgument()
        {
            return (XPathExpression)arguments.get(0);
        }

        protected internal virtual void expectSingleArgument()
        {
            // Any count other than one, including zero, is rejected.
            if (arguments.size() != 1)
            {
                string message = ("Function " + name + "() cannot be called with more than one argument");

                throw new XPathSyntaxException(message);
            }
        }

        public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
        {
            // Every argument adds its own subpaths into the same root, starting from the same
            // context; the contexts they return are dropped.
            foreach (XPathExpression argument in getArguments())
            {
                argument.collectSubpaths(currentPathContext, collectionRoot);
            }

            // Returning the incoming context unchanged means a function call adds no step to the
            // path around it.
            return currentPathContext;
        }

        public override bool equals(object other)
        {
            if (other == null || !(other is XPathFunction))
            {
                return false;
            }

            XPathFunction otherFunction = (XPathFunction)other;

            // Only the name and arguments are compared, not the concrete subclass, so two Not
            // objects over equal arguments are equal.
            bool equals = Object.Equals(name, otherFunction.name);

            if (equals)
            {
                if (arguments == null)
                {
                    equals = otherFunction.arguments == null;
                }
                else
                {
                    if (otherFunction.arguments == null || arguments.size() != otherFunction.arguments.size())
                    {
                        equals = false;
                    }
                    else
                    {
                        for (int i = 0; i < arguments.size(); i++)
                        {
                            XPathExpression arg = (XPathExpression)arguments.get(i);

                            XPathExpression otherArg = (XPathExpression)otherFunction.arguments.get(i);

                            // Objects.equals tolerates null entries; order matters, so contains(a,
                            // b) differs from contains(b, a).
                            if (!java.util.Objects.equals(arg, otherArg))
                            {
                                equals = false;

                                break;
                            }
                        }
                    }
                }
            }

            return equals;
        }

        public override int hashCode()
        {
            // Mixes the name, a hash of "(", each argument's hash in order and a hash of ")" using
            // the 17/37 scheme, so argument order changes the result as it does for equals.
            int hashCode = 17;

            hashCode = 37 * hashCode + (name == null ? 0 : java.lang.String.instancehelper_hashCode(name));

            hashCode = 37 * hashCode + java.lang.String.instancehelper_hashCode("(");

            if (arguments != null)
            {
                foreach (XPathExpression arg in arguments)
                {
                    hashCode = 37 * hashCode + (arg == null ? 0 : arg.hashCode());
                }
            }

            hashCode = 37 * hashCode + java.lang.String.instancehelper_hashCode(")");

            return hashCode;
        }

        public override string toString()
        {
            // Joins argument strings with a comma and space, e.g. step arguments a and attribute b
            // give contains(a, @b).
            return name + "(" + string.Join(", ", arguments.Cast<XPathExpression>().Select(x => x.toString())) + ")";
        }

        internal class True : XPathFunction
        {

            /// <summary>
            ///   * True XPath function </summary>
            internal True() : base("true", Container.emptyList())
            {
            }

            protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
            {
                // The context is ignored; the result is always the constant true.
                return new BooleanLiteralEvaluationContext(true);
            }

            public override bool isBoolean()
            {
                return true;
            }
        }

        /// <summary>
        ///   * False XPath function </summary>
        internal class False : XPathFunction
        {

            internal False() : base("false", Container.emptyList())
            {
            }

            protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
            {
                // The context is ignored; the result is always the constant false.
                return new BooleanLiteralEvaluationContext(false);
            }

            public override bool isBoolean()
            {
                return true;
            }
        }

        /// <summary>
        ///   * Not XPath function </summary>
        internal class Not : XPathFunction
        {

            internal Not(Container arguments) : base("not", arguments)
            {
                expectSingleArgument();
            }

            protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
            {
                // Exactly one argument is present, since the constructor called
                // expectSingleArgument.
                XPathExpression arg = (XPathExpression)getArguments().get(0);
                bool result;
                // A path argument counts as true when its evaluation has at least one item, e.g.
                // not(a) with two matching a nodes sees count 2, so result is true and false is
                // returned; other arguments use evaluateAsBoolean.
                if (arg.isPath())
                {
                    result = arg.evaluateOnContext(context).getCount() > 0;
                }
                else
                {
                    result = arg.evaluateAsBoolean(context);
                }
                return new BooleanLiteralEvaluationContext(!result);
            }

            public override bool isBoolean()
            {
                return true;
            }
        }

        /// <summary>
        ///   * Exists XPath function </summary>
        internal class Exists : XPathFunction
        {

            internal Exists(Container arguments) : base("exists", arguments)
            {
                expectSingleArgument();
            }

            protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
            {
                XPathExpression arg = (XPathExpression)getArguments().get(0);

                // Reference comparison with the EvaluationContext.NULL sentinel, so any other
                // result, even one with a count of zero, counts as existing.
                bool result = arg.evaluateOnContext(context) != EvaluationContext.NULL;

                return new BooleanLiteralEvaluationContext(result);
            }

            public override bool isBoolean()
            {
                return true;
            }
        }

        /// <summary>
        ///   * Contains XPath function </summary>
        internal class Contains : XPathFunction
        {

            internal Contains(Container arguments) : base("contains", arguments)
            {
                // Exactly two arguments are required; fewer are rejected as well.
                if (arguments.size() != 2)
                {
                    string message = ("Function " + getName() + "() cannot be called with more than two argument");

                    throw new XPathSyntaxException(message);
                }
            }

            protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
            {
                // Both arguments are evaluated as strings on the same context, first then second.
                string first = ((XPathExpression)getArguments().get(0)).evaluateAsString(context);

                string second = ((XPathExpression)getArguments().get(1)).evaluateAsString(context);

                // string.Contains is an ordinal, case-sensitive match, so "Abc" with "b" gives
                // true but with "B" gives false, and an empty second string always matches.
                bool result = first.Contains(second);

                return new BooleanLiteralEvaluationContext(result);
            }

            public override bool isBoolean()
            {
                return true;
            }
        }
    }
}
