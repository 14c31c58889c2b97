/*
 * Wraps an inner XPath expression with an ordered list of predicate expressions, as in a step
 * followed by [cond][2]. evaluateOnContext evaluates the inner expression first. applyPredicates
 * then filters that result one predicate at a time, and each applyPredicate keeps the single
 * contexts for which the predicate is true and merges them into a new EvaluationContext.
 * collectSubpaths lets the inner expression advance the path context, then collects each
 * predicate's subpaths relative to that advanced context. Type queries go to the inner expression,
 * and equality, hashing and printing combine the inner expression with the predicates in order.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    public class PredicatedExpression : com.intuit.cg.fs.fps.ml.xpath.XPathExpression
    {
        /// <summary>
        /// Evaluated before any predicate; its result is what the predicates filter.
        /// </summary>
        private com.intuit.cg.fs.fps.ml.xpath.XPathExpression expression;
        [IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/XPathExpr" +
            "ession;>;")]
        private com.intuit.cg.fs.fps.ml.common.Container predicates;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;)Ljava/lang/String;")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160, 76, 108, 63, 16})]
        public static string formatExpression(string expression, java.util.List predicatesStrings)
        {
            // Each predicate string is wrapped in brackets and joined with no separator: "a" with
            // ["b", "2"] gives "a[b][2]", and an empty list returns the expression unchanged.
            return new java.lang.StringBuilder().append(expression).append((string)((java.util.Collection)predicatesStrings).stream().map((java.util.function.Function)(object)new com.intuit.cg.fs.fps.ml.xpath.PredicatedExpression.FormatPredicateFunction()).collect(java.util.stream.Collectors.joining())).toString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 180, 98, 136, 191, 1, 136, 162,
                105, 162})]
        private com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext applyPredicates(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext currentEvaluationContext)
        {
            // Starts from the inner result, so with null or empty predicates the inner context is
            // returned as is.
            com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext newEvaluationContext = currentEvaluationContext;
            if ((object)predicates != null)
            {
                for (var it = predicates.iterator(); it.hasNext(); )
                {
                    com.intuit.cg.fs.fps.ml.xpath.XPathExpression predicate = (com.intuit.cg.fs.fps.ml.xpath.XPathExpression)it.next();
                    // Once a predicate leaves the context identical to EvaluationContext.NULL, the
                    // remaining predicates are skipped and that context is returned.
                    if ((object)newEvaluationContext == (object)com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext.NULL)
                    {
                        break;
                    }

                    // Each predicate runs on the context left by the previous one, so the filters
                    // act one after another.
                    newEvaluationContext = applyPredicate(newEvaluationContext, predicate);
                }
            }

            return newEvaluationContext;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                8, 134, 159, 1, 137, 136, 130})]
        private com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext applyPredicate(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext currentEvaluationContext, com.intuit.cg.fs.fps.ml.xpath.XPathExpression predicate)
        {
            // Collects the single contexts that survive this predicate.
            com.intuit.cg.fs.fps.ml.common.Container newSingleContexts = com.intuit.cg.fs.fps.ml.common.Container.emptyList();
            for (var singleCtx = currentEvaluationContext.getSingleContexts().iterator(); singleCtx.hasNext(); )
            {
                com.intuit.cg.fs.fps.ml.xpath.context.SingleEvaluationContext sec = (com.intuit.cg.fs.fps.ml.xpath.context.SingleEvaluationContext)singleCtx.next();
                // The predicate is tested against one single context at a time, so any relative
                // path inside it is resolved against that item.
                if (predicate.evaluateAsBoolean(sec))
                {
                    // add returns the container to keep, so it is reassigned.
                    newSingleContexts = newSingleContexts.add(sec);
                }
            }

            // Builds the filtered context from the surviving single contexts, which were collected
            // in iteration order.
            return com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext.merge(newSingleContexts);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(196)]
        public static string formatPredicate(string predicate)
        {
            // "x > 1" becomes "[x > 1]".
            return new java.lang.StringBuilder().append("[").append(predicate).append("]").toString();
        }

        /// <summary>The expression the predicates filter.</summary>
        public virtual com.intuit.cg.fs.fps.ml.xpath.XPathExpression getExpression()
        {
            return expression;
        }

        /// <summary>The predicates in source order, as a util container (copied when the parser handed a plain one).</summary>
        public virtual com.intuit.cg.fs.fps.util.Container getPredicates()
        {
            return predicates as com.intuit.cg.fs.fps.util.Container ?? com.intuit.cg.fs.fps.util.Containers.list((java.lang.Iterable)predicates);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/ml/xpath/XPathExpression;Lcom/intuit/cg/fs/fps/ml/commo" +
            "n/Container<Lcom/intuit/cg/fs/fps/ml/xpath/XPathExpression;>;)V")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 166, 104, 103, 103})]
        public PredicatedExpression(com.intuit.cg.fs.fps.ml.xpath.XPathExpression expression, com.intuit.cg.fs.fps.ml.common.Container predicates)
        {
            this.expression = expression;
            this.predicates = predicates;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 174, 109})]
        protected override internal com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluateOnContext(com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext context)
        {
            // The inner expression runs on the caller's context, and only its result is filtered.
            com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext evaluationContext = expression.evaluateOnContext(context);
            return applyPredicates(evaluationContext);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                24, 110, 136, 159, 1, 105, 162})]
        public override com.intuit.cg.fs.fps.ml.xpath.context.PathContext collectSubpaths(com.intuit.cg.fs.fps.ml.xpath.context.PathContext currentPathContext, com.intuit.cg.fs.fps.ml.xpath.XPathTrieRootNode collectionRoot)
        {
            // Predicates receive the path context returned by the inner expression, so their
            // relative paths are collected under the inner expression's location. Their own
            // returned contexts are discarded.
            com.intuit.cg.fs.fps.ml.xpath.context.PathContext newPathContext = expression.collectSubpaths(currentPathContext, collectionRoot);
            if ((object)predicates != null)
            {
                for (var predicate = predicates.iterator(); predicate.hasNext(); )
                {
                    com.intuit.cg.fs.fps.ml.xpath.XPathExpression p = (com.intuit.cg.fs.fps.ml.xpath.XPathExpression)predicate.next();
                    p.collectSubpaths(newPathContext, collectionRoot);
                }
            }

            return newPathContext;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(89)]
        public override bool isBoolean()
        {
            // Filtering keeps a subset of the inner result, so this type check and the ones below
            // report the inner expression's kind.
            return expression.isBoolean();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(95)]
        public override bool isNumeric()
        {
            return expression.isNumeric();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(101)]
        public override bool isString()
        {
            return expression.isString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(107)]
        public override bool isPath()
        {
            return expression.isPath();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(113)]
        public override bool isNode()
        {
            return expression.isNode();
        }

        /// <summary>
        /// Reports a sequence only when the inner expression is one, like the other type checks
        /// that are delegated to it.
        /// </summary>
        public override bool isSequence()
        {
            return expression.isSequence();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                75, 139, 162, 135, 114, 134, 136, 146,
                159, 1, 196, 144, 114, 147, 138, 98,
                226, 56, 230, 78})]
        public override bool equals(object other)
        {
            if (other == null || !(other is com.intuit.cg.fs.fps.ml.xpath.PredicatedExpression))
            {
                return false;
            }

            com.intuit.cg.fs.fps.ml.xpath.PredicatedExpression predExpr = (com.intuit.cg.fs.fps.ml.xpath.PredicatedExpression)other;
            // Inner expressions must match first. Predicates are then compared pairwise by index,
            // so a[x][y] and a[y][x] are unequal, and a null list equals only another null list,
            // not an empty one.
            bool result = java.util.Objects.equals(expression, predExpr.expression);
            if (result)
            {
                if ((object)predicates == null)
                {
                    result &= (object)predExpr.predicates == null;
                }
                else
                {
                    if ((object)predExpr.predicates == null || predicates.size() != predExpr.predicates.size())
                    {
                        result = false;
                    }
                    else
                    {
                        // Sizes are already known to be equal here, so get(i) is in range on both
                        // sides.
                        for (int i = 0; i < predicates.size(); ++i)
                        {
                            com.intuit.cg.fs.fps.ml.xpath.XPathExpression thisPredicate = (com.intuit.cg.fs.fps.ml.xpath.XPathExpression)predicates.get(i);
                            com.intuit.cg.fs.fps.ml.xpath.XPathExpression otherPredicate = (com.intuit.cg.fs.fps.ml.xpath.XPathExpression)predExpr.predicates.get(i);
                            if (!java.util.Objects.equals(thisPredicate, otherPredicate))
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                115, 99, 156, 139, 159, 1, 112, 114,
                112, 162})]
        public override int hashCode()
        {
            // Each predicate mixes in the hash of "[", its own hash and the hash of "]", so
            // predicate order changes the result. With no predicates the result is 629 plus the
            // inner hash, and null and empty predicate lists hash alike, which stays consistent
            // with equals.
            int result = 17;
            result = 37 * result + (expression == null ? 0 : expression.hashCode());
            if ((object)predicates != null)
            {
                for (var predicate = predicates.iterator(); predicate.hasNext(); )
                {
                    com.intuit.cg.fs.fps.ml.xpath.XPathExpression p = (com.intuit.cg.fs.fps.ml.xpath.XPathExpression)predicate.next();
                    result = 37 * result + java.lang.String.instancehelper_hashCode("[");
                    result = 37 * result + (p == null ? 0 : p.hashCode());
                    result = 37 * result + java.lang.String.instancehelper_hashCode("]");
                }
            }

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160, 70, 127, 11})]
        public override string toString()
        {
            // Every predicate is turned into its string and then bracketed by formatExpression;
            // this dereferences predicates directly.
            java.util.List predicateStrings = (java.util.List)predicates.stream().map((java.util.function.Function)(object)new com.intuit.cg.fs.fps.ml.xpath.PredicatedExpression.ToStringFunction()).collect(java.util.stream.Collectors.toList());
            return formatExpression(expression.toString(), predicateStrings);
        }

        static PredicatedExpression()
        {
            com.intuit.cg.fs.fps.ml.xpath.XPathExpression.ensureInitialized();
        }

        /// <summary>
        /// Adapts XPathExpression.toString to a java Function for the stream map in toString.
        /// compose and andThen delegate to the interface's default implementations.
        /// </summary>
        private sealed class ToStringFunction : java.util.function.Function
        {
            internal ToStringFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.intuit.cg.fs.fps.ml.xpath.XPathExpression)value).toString();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Maps each predicate string to its bracketed form through formatPredicate for the join in
        /// formatExpression. The cast means a non-string element throws.
        /// </summary>
        private sealed class FormatPredicateFunction : java.util.function.Function
        {
            internal FormatPredicateFunction()
            {
            }

            public object apply(object value)
            {
                return com.intuit.cg.fs.fps.ml.xpath.PredicatedExpression.formatPredicate((string)value);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
