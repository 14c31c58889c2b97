using System;

namespace com.intuit.cg.fs.fps.ml.xpath
{
    using com.intuit.cg.fs.fps.ml.xpath.context;

    public class StepExpression : XPathExpression
    {
        /// <summary>
        /// Declared as an attribute of the step instead of a separate expression which didn't fit syntactically
        /// it would be a better practice to have a separate object but this seems to be the sanest approach at the moment
        /// </summary>
        private bool attribute;

        private string name;

        /// <returns> string format of step "/a" -> "a" "/@a" -> "@a" </returns>
        public static string formatStep(string stepName, bool isAttribute)
        {
            var prepend = isAttribute ? "@" : "";
            return prepend + stepName;
        }

        /// <summary>
        /// Construct a simple StepExpression
        /// </summary>
        /// <param name="attribute"> - was this an attribute step </param>
        /// <param name="name">      - step text </param>
        public StepExpression(bool attribute, string name) : base()
        {
            this.attribute = attribute;
            this.name = name;
        }

        /// <summary>
        /// Stateless factory method for StepExpression
        /// </summary>
        public static StepExpression convertToStep(NumericLiteral numericLiteral)
        {
            // Treats a number in a step position as an element name, for example 3 becomes the
            // step "3".
            return new StepExpression(false, numericLiteral.toString());
        }

        /// <summary>
        /// Adds logic to either apply a standard Step transformation to context or to handle an Attribute step
        /// </summary>
        private EvaluationContext handleStepLogic(EvaluationContext context)
        {
            EvaluationContext result;
            if (attribute)
            {
                result = context.getAttribute(name);
            }
            else
            {
                result = context.applyStep(name);
            }
            return result;
        }

        protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
        {
            return handleStepLogic(context);
        }

        /// <summary>
        /// Each step records its full prefix path in the tree, so for a/b both "a" and "a/b" are
        /// collected, and the extended context is returned so the next step builds on it.
        /// </summary>
        public override PathContext collectSubpaths(PathContext currentPathContext, XPathTrieRootNode collectionRoot)
        {
            StepContext stepContext = new StepContext(name, attribute);

            PathContext pathContext = currentPathContext.createContextWithAdditionalStep(stepContext);

            collectionRoot.addPath(pathContext);

            return pathContext;
        }

        /// <summary>
        /// Same extension as collectSubpaths but without recording anything in the tree.
        /// </summary>
        public override PathContext toPathContext(PathContext currentPathContext)
        {
            StepContext stepContext = new StepContext(name, attribute);
            return currentPathContext.createContextWithAdditionalStep(stepContext);
        }

        /* overridden Evaluation Context factory methods */
        public override bool isString()
        {
            // An attribute step evaluates to a string value, and an element step to nodes, so
            // exactly one of isString and isNode is true.
            return attribute;
        }

        public override bool isPath()
        {
            return true;
        }

        public override bool isNode()
        {
            return !attribute;
        }

        public override bool isSequence()
        {
            return true;
        }

        /* overrides */
        public override bool equals(object other)
        {
            if (other == null || !(other is StepExpression))
            {
                return false;
            }

            StepExpression otherStep = (StepExpression)other;

            // Equality needs both the attribute flag and the name to match, so "@a" and "a" are
            // different steps.
            int equals = attribute == otherStep.attribute ? 1 : 0;

            return equals != 0 && Object.Equals(name, otherStep.name) ? true : false;
        }

        public override int hashCode()
        {
            int hashCode = 17;
            // The "@" term keeps attribute and element steps of the same name hashing differently.
            hashCode = 37 * hashCode + (!attribute ? 0 : java.lang.String.instancehelper_hashCode("@"));
            return 37 * hashCode + (name == null ? 0 : java.lang.String.instancehelper_hashCode(name));
        }

        public override string toString()
        {
            return formatStep(name, attribute);
        }
    }
}
