namespace com.intuit.cg.fs.fps.context
{
    using EvaluationContext = com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext;
    using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;

    /// <summary>
    /// Where input is read from: a selection of elements of the input documents, reached by XPath
    /// from the roots. Paths are evaluated against the selection; a path that selects nothing
    /// gives none(). Positions are 1-based, from first() to getCount().
    /// </summary>
    public interface InputContext
    {
        /// <summary>
        /// The context that selects nothing; it is also none().
        /// </summary>
        public static readonly InputContext NULL = new NoInputContext();

        public static InputContext none()
        {
            return NULL;
        }

        /// <summary>
        /// The number of the first position.
        /// </summary>
        public static int first()
        {
            // Positions run from this value to getCount() inclusive; every loop over positions
            // below uses that range.
            return EvaluationContext.FIRST_POSITION;
        }

        /// <summary>
        /// A root context over one evaluation context, with no parent.
        /// </summary>
        public static InputContext createRoot(EvaluationContext evaluationContext)
        {
            // The none() parent makes this the top for getAllRootsContext.
            return new BaseInputContext(NULL, evaluationContext, null);
        }

        /// <summary>
        /// A root context over one input document.
        /// </summary>
        public static InputContext createRoot(XmlElement element)
        {
            return createRoot(com.intuit.cg.fs.fps.ml.xpath.context.XmlElementEvaluationContext.createRoot(element));
        }

        InputContext createContext(string path, string locationPredicatePath);

        bool isSelectedBy(string path);

        XmlElement getInputElement(string path);

        string getInputValue(string path);

        InputContext createRelativeContext(string path, string locationPredicatePath);

        bool isSelectedByRelative(string path);

        XmlElement getRelativeInputElement(string path);

        string getRelativeInputValue(string path);

        string getAbsolutePath();

        InputContext createContext(InputContext parent, EvaluationContext evaluationContext, string locationPredicatePath)
        {
            return __DefaultMethods.createContext(this, parent, evaluationContext, locationPredicatePath);
        }

        InputContext createContext(string path)
        {
            return __DefaultMethods.createContext(this, path);
        }

        /// <summary>
        /// The step-by-step form used by InputContextUtil: the path and the optional key path
        /// are taken as text.
        /// </summary>
        InputContext createContext(com.intuit.cg.fs.fps.ml.xpath.Path path, global::java.util.Optional locationPredicatePath)
        {
            // A null or empty Optional gives no key path; a present one is passed on as its text.
            return createContext(path.toString(), locationPredicatePath != null && locationPredicatePath.isPresent() ? global::java.lang.Object.instancehelper_toString(locationPredicatePath.get()) : null);
        }

        bool isNone()
        {
            return __DefaultMethods.isNone(this);
        }

        bool isNotNone()
        {
            return __DefaultMethods.isNotNone(this);
        }

        InputContext filter(global::java.util.function.Predicate predicate)
        {
            return __DefaultMethods.filter(this, predicate);
        }

        InputContext sort(global::java.util.Comparator comparator)
        {
            return __DefaultMethods.sort(this, comparator);
        }

        InputContext getParentContext()
        {
            return __DefaultMethods.getParentContext(this);
        }

        InputContext getCurrentRootContext()
        {
            return __DefaultMethods.getCurrentRootContext(this);
        }

        InputContext getAllRootsContext()
        {
            return __DefaultMethods.getAllRootsContext(this);
        }

        EvaluationContext getEvaluationContext()
        {
            return __DefaultMethods.getEvaluationContext(this);
        }

        XmlElement getCurrentElement()
        {
            return __DefaultMethods.getCurrentElement(this);
        }

        bool isBooleanExpression()
        {
            return __DefaultMethods.isBooleanExpression(this);
        }

        bool evaluateAsBoolean()
        {
            return __DefaultMethods.evaluateAsBoolean(this);
        }

        bool evaluateAsBoolean(string expression)
        {
            return __DefaultMethods.evaluateAsBoolean(this, expression);
        }

        global::java.lang.StringBuilder addStepsToPath(global::java.lang.StringBuilder builder)
        {
            return __DefaultMethods.addStepsToPath(this, builder);
        }

        string getInputLocation(string path)
        {
            return __DefaultMethods.getInputLocation(this, path);
        }

        int getPositionInParent()
        {
            return __DefaultMethods.getPositionInParent(this);
        }

        int getPositionInContext()
        {
            return __DefaultMethods.getPositionInContext(this);
        }

        int getCountInContext()
        {
            return __DefaultMethods.getCountInContext(this);
        }

        int getCount()
        {
            return __DefaultMethods.getCount(this);
        }

        string getLocationPredicatePath()
        {
            return __DefaultMethods.getLocationPredicatePath(this);
        }

        InputContext getPositionContext(int position)
        {
            return __DefaultMethods.getPositionContext(this, position);
        }

        bool isSingleCountInContext()
        {
            return __DefaultMethods.isSingleCountInContext(this);
        }

        global::java.util.stream.Stream streamPositionContexts()
        {
            return __DefaultMethods.streamPositionContexts(this);
        }

        global::java.time.LocalDateTime getUtcDateTime()
        {
            return __DefaultMethods.getUtcDateTime(this);
        }

        // The bodies of the default methods, for implementers that call them directly.
        public static class __DefaultMethods
        {
            // createContext(parent, evaluationContext, locationPredicatePath): a context over the
            // evaluation context below parent; an empty selection gives none().
            public static InputContext createContext(InputContext self, InputContext parent, EvaluationContext evaluationContext, string locationPredicatePath)
            {
                // Null, the shared empty evaluation context and a zero count all collapse to the
                // shared none(), so callers test isNone() instead of counting.
                if (evaluationContext == null || evaluationContext == EvaluationContext.NULL || evaluationContext.getCount() == 0)
                    return NULL;
                return new BaseInputContext(parent, evaluationContext, locationPredicatePath);
            }

            public static InputContext createContext(InputContext self, string path)
            {
                return self.createContext(path, (string)null);
            }

            public static bool isNone(InputContext self)
            {
                // Identity with the shared instance, so only none() itself counts; a context of
                // another class that happens to select nothing does not.
                return self == NULL;
            }

            public static bool isNotNone(InputContext self)
            {
                return !self.isNone();
            }

            // filter(predicate): the positions the predicate accepts, in order.
            public static InputContext filter(InputContext self, global::java.util.function.Predicate predicate)
            {
                global::java.util.ArrayList kept = new global::java.util.ArrayList();
                // getCount() is read on every pass; each position is tested as its own position
                // context, not as a bare element.
                for (int position = first(); position <= self.getCount(); position++)
                {
                    InputContext positionContext = self.getPositionContext(position);
                    if (predicate.test(positionContext))
                        kept.add(positionContext);
                }
                return combine(self, kept);
            }

            // sort(comparator): the positions in the comparator's order.
            public static InputContext sort(InputContext self, global::java.util.Comparator comparator)
            {
                global::java.util.ArrayList positions = new global::java.util.ArrayList();
                for (int position = first(); position <= self.getCount(); position++)
                    positions.add(self.getPositionContext(position));
                // Collections.sort is stable, so positions the comparator finds equal keep their
                // order.
                global::java.util.Collections.sort(positions, comparator);
                return combine(self, positions);
            }

            // getParentContext(): a context without a parent answers none().
            public static InputContext getParentContext(InputContext self)
            {
                // A context without a parent answers none(), which ends every upward walk.
                return NULL;
            }

            // getCurrentRootContext(): the root of the document this context is in, the level just
            // below the context of all roots.
            public static InputContext getCurrentRootContext(InputContext self)
            {
                InputContext current = self;
                // Stops at the child of an all-roots context, or at the top when there is none;
                // e.g. from a selection below a document root below all roots, it returns the
                // document root.
                while (current.getParentContext().isNotNone() && !(current.getParentContext() is AllRootsInputContext))
                    current = current.getParentContext();
                return current;
            }

            // getAllRootsContext(): the topmost context.
            public static InputContext getAllRootsContext(InputContext self)
            {
                InputContext current = self;
                // Each step climbs one level and a top context answers none(), so the walk ends;
                // from none() itself it returns none().
                while (current.getParentContext().isNotNone())
                    current = current.getParentContext();
                return current;
            }

            // getEvaluationContext(): a context without a selection of its own has the empty one.
            public static EvaluationContext getEvaluationContext(InputContext self)
            {
                return EvaluationContext.NULL;
            }

            // getCurrentElement(): the element of a one-element selection, otherwise null.
            public static XmlElement getCurrentElement(InputContext self)
            {
                EvaluationContext evaluationContext = self.getEvaluationContext();
                // Both an empty selection and one of several elements give null.
                if (evaluationContext == null || evaluationContext.getCount() != 1)
                    return null;
                // Only element nodes give a result; any other single node gives null.
                com.intuit.cg.fs.fps.ml.xpath.context.SingleEvaluationContext single = evaluationContext.getContextAtPosition(first()).unwrapIfNeeded();
                if (single is com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext)
                    return (XmlElement)((com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext)single).getNode();
                if (single is com.intuit.cg.fs.fps.ml.xpath.context.XmlElementEvaluationContext)
                    return ((com.intuit.cg.fs.fps.ml.xpath.context.XmlElementEvaluationContext)single).getNode();
                return null;
            }

            public static bool isBooleanExpression(InputContext self)
            {
                return self.getEvaluationContext().isBoolean();
            }

            public static bool evaluateAsBoolean(InputContext self)
            {
                global::java.lang.Boolean value = self.getEvaluationContext().getAsBoolean();
                // A null Boolean counts as false.
                return value != null && value.booleanValue();
            }

            // evaluateAsBoolean(expression): whether the expression holds here.
            public static bool evaluateAsBoolean(InputContext self, string expression)
            {
                // The relative form is used, so an absolute expression is not handed to the
                // all-roots context here.
                return self.isSelectedByRelative(expression);
            }

            // addStepsToPath(builder): appends this context's absolute path.
            public static global::java.lang.StringBuilder addStepsToPath(InputContext self, global::java.lang.StringBuilder builder)
            {
                string path = self.getAbsolutePath();
                // Without an absolute path the builder is returned unchanged.
                return path == null ? builder : builder.append(path);
            }

            // getInputLocation(path): the absolute location of a path read from here.
            public static string getInputLocation(InputContext self, string path)
            {
                // Absolute or null paths are already locations. Otherwise, e.g. here "/a/b" and
                // path "c" give "/a/b/c", and here "/a/" gives "/a/c"; with no location here, the
                // path is returned as is.
                if (path == null || com.intuit.cg.fs.fps.xpath.XPath.isAbsolutePath(path))
                    return path;
                string here = self.getAbsolutePath();
                if (here == null || here.Length == 0)
                    return path;
                return here.EndsWith("/", global::System.StringComparison.Ordinal) ? here + path : here + "/" + path;
            }

            public static int getPositionInParent(InputContext self)
            {
                return self.getEvaluationContext().getPositionInParentOrDefault();
            }

            public static int getPositionInContext(InputContext self)
            {
                return self.getEvaluationContext().getPositionInContext();
            }

            // getCountInContext(): how many elements the selection this context was taken from
            // holds (a position context's parent is that selection).
            public static int getCountInContext(InputContext self)
            {
                InputContext parent = self.getParentContext();
                // A position context reports the size of the selection it was taken from, e.g. 5
                // for the third of five; otherwise its own count.
                return parent.isNotNone() && parent.getCount() > 0 ? parent.getCount() : self.getCount();
            }

            public static int getCount(InputContext self)
            {
                return self.getEvaluationContext().getCount();
            }

            public static string getLocationPredicatePath(InputContext self)
            {
                return null;
            }

            // getPositionContext(position): the one element at the 1-based position, below the
            // selection it is taken from.
            public static InputContext getPositionContext(InputContext self, int position)
            {
                // The new context's parent is this selection, which is what getCountInContext
                // reads; the key path is carried down.
                return new SingleCopyInputContext(self, self.getEvaluationContext().getContextAtPosition(position), self.getLocationPredicatePath());
            }

            public static bool isSingleCountInContext(InputContext self)
            {
                // True when the selection this context was taken from holds exactly one element,
                // not when this context does.
                return self.getCountInContext() == 1;
            }

            // streamPositionContexts(): one context per position, in order.
            public static global::java.util.stream.Stream streamPositionContexts(InputContext self)
            {
                global::java.util.ArrayList positions = new global::java.util.ArrayList();
                // All position contexts are created before the stream is returned, not as it is
                // consumed.
                for (int position = first(); position <= self.getCount(); position++)
                    positions.add(self.getPositionContext(position));
                return positions.stream();
            }

            // getUtcDateTime(): the current time in UTC.
            public static global::java.time.LocalDateTime getUtcDateTime(InputContext self)
            {
                // LocalDateTime carries no zone; the value is the UTC wall clock, read anew on
                // each call.
                return global::java.time.LocalDateTime.now(global::java.time.ZoneOffset.UTC);
            }
        }

        private static InputContext combine(InputContext self, global::java.util.List positionContexts)
        {
            // An empty list gives none(). A single position is returned as it is, with self as its
            // parent. Several are merged into one context that takes self's parent and key path.
            if (positionContexts.isEmpty())
                return NULL;
            if (positionContexts.size() == 1)
                return (InputContext)positionContexts.get(0);
            com.intuit.cg.fs.fps.util.Container evaluationContexts = com.intuit.cg.fs.fps.util.Containers.emptyList();
            global::java.util.Iterator iterator = positionContexts.iterator();
            while (iterator.hasNext())
                evaluationContexts = evaluationContexts.add(((InputContext)iterator.next()).getEvaluationContext());
            return __DefaultMethods.createContext(self, self.getParentContext(), EvaluationContext.merge(evaluationContexts), self.getLocationPredicatePath());
        }

        /// <summary>
        /// The context that selects nothing: no elements, no values, and every path from it
        /// selects nothing as well.
        /// </summary>
        private sealed class NoInputContext : global::java.lang.Object, InputContext
        {
            /// <summary>
            /// Every path from none() leads back to none(), so chains of calls need no checks
            /// between steps.
            /// </summary>
            public InputContext createContext(string path, string locationPredicatePath)
            {
                return this;
            }

            public bool isSelectedBy(string path)
            {
                return false;
            }

            public XmlElement getInputElement(string path)
            {
                return null;
            }

            public string getInputValue(string path)
            {
                return null;
            }

            public InputContext createRelativeContext(string path, string locationPredicatePath)
            {
                return this;
            }

            public bool isSelectedByRelative(string path)
            {
                return false;
            }

            public XmlElement getRelativeInputElement(string path)
            {
                return null;
            }

            public string getRelativeInputValue(string path)
            {
                return null;
            }

            public string getAbsolutePath()
            {
                return null;
            }

            /// <summary>
            /// A count of 0 makes every loop over positions run zero times.
            /// </summary>
            public int getCount()
            {
                return 0;
            }

            public override string toString()
            {
                return "none";
            }
        }
    }
}
