namespace com.intuit.cg.fs.fps.context
{
    using EvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext;
    using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;

    /// <summary>
    /// An input context over the elements an XPath selected: relative paths are evaluated from
    /// them, absolute paths from the roots of all input documents.
    /// </summary>
    public class BaseInputContext : global::java.lang.Object, InputContext
    {
        private readonly InputContext parent;
        private readonly EvaluationContext evaluationContext;
        private readonly string locationPredicatePath;

        public BaseInputContext(InputContext parent, EvaluationContext evaluationContext, string locationPredicatePath)
        {
            // A null parent becomes none(), so walks up the parents always end at none() and never
            // meet null.
            this.parent = parent == null ? InputContext.none() : parent;
            this.evaluationContext = evaluationContext;
            this.locationPredicatePath = locationPredicatePath;
        }

        public virtual EvaluationContext getEvaluationContext()
        {
            return evaluationContext;
        }

        public virtual InputContext getParentContext()
        {
            return parent;
        }

        public virtual string getLocationPredicatePath()
        {
            return locationPredicatePath;
        }

        public virtual int getCount()
        {
            return evaluationContext.getCount();
        }

        public virtual XmlElement getCurrentElement()
        {
            return InputContext.__DefaultMethods.getCurrentElement(this);
        }

        public virtual InputContext filter(global::java.util.function.Predicate predicate)
        {
            return InputContext.__DefaultMethods.filter(this, predicate);
        }

        public virtual string getAbsolutePath()
        {
            return evaluationContext.getAbsolutePath();
        }

        /// <summary>
        /// An absolute path is looked up from all roots, so it finds data in any input document.
        /// </summary>
        public virtual InputContext createContext(string path, string locationPredicatePath)
        {
            InputContext top = ((InputContext)this).getAllRootsContext();
            // When this context is itself the top, the path is evaluated here; without the
            // identity test the call would hand itself the same path forever. Absolute paths go to
            // all roots so they reach every input document.
            if (top != this && com.intuit.cg.fs.fps.xpath.XPath.isAbsolutePath(path))
                return top.createContext(path, locationPredicatePath);
            return createRelativeContext(path, locationPredicatePath);
        }

        public virtual bool isSelectedBy(string path)
        {
            InputContext top = ((InputContext)this).getAllRootsContext();
            // Same delegation rule as createContext.
            if (top != this && com.intuit.cg.fs.fps.xpath.XPath.isAbsolutePath(path))
                return top.isSelectedBy(path);
            return isSelectedByRelative(path);
        }

        public virtual XmlElement getInputElement(string path)
        {
            InputContext top = ((InputContext)this).getAllRootsContext();
            if (top != this && com.intuit.cg.fs.fps.xpath.XPath.isAbsolutePath(path))
                return top.getInputElement(path);
            return getRelativeInputElement(path);
        }

        public virtual string getInputValue(string path)
        {
            InputContext top = ((InputContext)this).getAllRootsContext();
            if (top != this && com.intuit.cg.fs.fps.xpath.XPath.isAbsolutePath(path))
                return top.getInputValue(path);
            return getRelativeInputValue(path);
        }

        /// <summary>
        /// The elements the path selects from here, as a context below this one; none() when it
        /// selects nothing.
        /// </summary>
        public virtual InputContext createRelativeContext(string path, string locationPredicatePath)
        {
            // This context becomes the parent; an empty result gives none() rather than an empty
            // context.
            return InputContext.__DefaultMethods.createContext(this, this, evaluate(path), locationPredicatePath);
        }

        public virtual bool isSelectedByRelative(string path)
        {
            return com.intuit.cg.fs.fps.xpath.XPath.parseOrDefault(path, true).evaluateAsBoolean(evaluationContext);
        }

        public virtual XmlElement getRelativeInputElement(string path)
        {
            return createRelativeContext(path, null).getCurrentElement();
        }

        /// <summary>
        /// The text of what the path selects, or null when it selects nothing.
        /// </summary>
        public virtual string getRelativeInputValue(string path)
        {
            EvaluationContext result = evaluate(path);
            // All three forms of an empty result give null, so callers never get the text of an
            // empty selection.
            if (result == null || result == EvaluationContext.NULL || result.getCount() == 0)
                return null;
            return result.getAsString();
        }

        private EvaluationContext evaluate(string path)
        {
            return com.intuit.cg.fs.fps.xpath.XPath.parseOrDefault(path).evaluate(evaluationContext);
        }

        public override string toString()
        {
            string path = getAbsolutePath();
            // Without an absolute path the evaluation context's own text is shown.
            return path != null ? path : global::java.lang.Object.instancehelper_toString(evaluationContext);
        }
    }
}
