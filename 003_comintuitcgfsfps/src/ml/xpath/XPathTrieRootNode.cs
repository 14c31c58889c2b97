/*
 * Builds a tree of element and attribute names from a series of PathContext objects. It then turns
 * that tree into either an XmlElement skeleton or a set of parsed absolute XPath expressions.
 * Every addPath overload funnels into the four-argument version, which creates the root from the
 * first path and hands the remaining steps to XPathTrieNode.addPath, one recursion per step. Nodes
 * keep their children per name as lists, so one name can have several sibling instances, and all
 * maps keep insertion order, which fixes the order of XML children and returned paths. Paths whose
 * first step differs from the root's name are dropped.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    using System.Runtime.CompilerServices;

    using IKVM.Attributes;

    using global::java.lang;
    using global::java.util;
    using global::java.util.function;
    using global::java.util.stream;

    [Implements(new string[] {  })]
    public class XPathTrieRootNode : java.lang.Object
    {
        // Single top node; stays null until the first non-empty path is added, and toXmlElement
        // and toPathSet return null while it is.
        private XPathTrieRootNode.XPathTrieNode root;

        [LineNumberTable((ushort)10)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XPathTrieRootNode()
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 159, 106
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void addPath(com.intuit.cg.fs.fps.ml.xpath.context.PathContext path)
        {
            // No value and, through the three-argument overload, one instance.
            this.addPath(path, (string)null);
        }

        [LineNumberTable(new byte[]
        {
            159, 171, 107
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void addPath(com.intuit.cg.fs.fps.ml.xpath.context.PathContext path, int amount)
        {
            // No value, but an explicit instance count for the last step.
            this.addPath(path, (string)null, amount);
        }

        [LineNumberTable(new byte[]
        {
            159, 165, 107
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void addPath(com.intuit.cg.fs.fps.ml.xpath.context.PathContext path, string value)
        {
            // One instance of the final element.
            this.addPath(path, value, 1);
        }

        [LineNumberTable(new byte[]
        {
            159, 177, 172, 200, 98, 137, 162, 180, 139
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void addPath(com.intuit.cg.fs.fps.ml.xpath.context.PathContext path, string value, int amount)
        {
            // Null or zero-depth paths are ignored without error.
            if (path != null && path.getDepth() > 0)
            {
                if (this.root == null)
                {
                    // The root takes the value only when the path is the root step alone;
                    // otherwise the value belongs to the last step further down.
                    string value2 = (path.getDepth() == 1) ? value : null;
                    XPathTrieRootNode.XPathTrieNode xpathTrieNode = new XPathTrieRootNode.XPathTrieNode(this, path.getStep(0), value2);
                    this.root = xpathTrieNode;
                }
                // Also runs for the very first path, so the root just created is matched against
                // itself and the steps below it are added.
                this.addPathToRoot(path, value, amount);
            }
        }

        [LineNumberTable(new byte[]
        {
            8, 190, 147, 137, 177
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addPathToRoot(com.intuit.cg.fs.fps.ml.xpath.context.PathContext path, string value, int amount)
        {
            // The root's tag must equal the path's first step name; with root a, a path starting
            // at b is silently discarded.
            if (java.lang.String.instancehelper_equals(this.root.getTag(), (object)path.getStep(0).getName()))
            {
                // Passing null keeps the root's text as it is, so a later one-step path cannot
                // change it; only a multi-instance mark on the first step is taken over.
                this.root.update(path.getStep(0), null);
                if (path.getDepth() > 1)
                {
                    // Starts at step index 1 because index 0 is the root itself; amount only
                    // affects the last step.
                    this.root.addPath(path, 1, value, amount);
                }
            }
        }

        [LineNumberTable((ushort)72)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual com.intuit.cg.fs.fps.ml.xml.XmlElement toXmlElement()
        {
            return (this.root == null) ? null : this.root.toXmlElement();
        }

        [LineNumberTable((ushort)77)]
        [Signature("()Ljava/util/Set<Lcom/intuit/cg/fs/fps/ml/xpath/XPathExpression;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.Set toPathSet()
        {
            // Without a placeholder, no predicate is attached to multi-instance steps.
            return this.toPathSet((string)null);
        }

        [LineNumberTable((ushort)82)]
        [Signature("(Ljava/lang/String;)Ljava/util/Set<Lcom/intuit/cg/fs/fps/ml/xpath/XPathExpression;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual java.util.Set toPathSet(string positionPlaceholderText)
        {
            // The root yields relative path strings, which are then made absolute and parsed.
            return (this.root == null) ? null : this.createAbsolutePaths(this.root.toPathSet(positionPlaceholderText));
        }

        [LineNumberTable(new byte[]
        {
            37, 112, 111, 111, 239, 61
        })]
        [Signature("(Ljava/util/Set<Ljava/lang/String;>;)Ljava/util/Set<Lcom/intuit/cg/fs/fps/ml/xpath/XPathExpression;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private java.util.Set createAbsolutePaths(java.util.Set relativePaths)
        {
            // Each string goes through formatAbsolutePath and then XPathParser.parseOrDefault. The
            // results land in a LinkedHashSet, which keeps the order of the relative paths and
            // drops expressions that compare equal.
            return (java.util.Set)((java.util.Collection)relativePaths).stream().map((java.util.function.Function)new XPathTrieRootNode.FormatAbsolutePathFunction()).map((java.util.function.Function)new XPathTrieRootNode.ParseOrDefaultFunction()).collect(java.util.stream.Collectors.toCollection((global::java.util.function.Supplier)new XPathTrieRootNode.LinkedHashSetSupplier()));
        }

        [LineNumberTable((ushort)88)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string formatAbsolutePath(string p)
        {
            return com.intuit.cg.fs.fps.ml.xpath.PathExpression.formatPath(p, true);
        }
        
        // One trie node holding a step, a text value, attributes by name and child instances
        // grouped by name. A node is created once per instance, so an element added with amount 3
        // becomes three sibling nodes, each of which receives any deeper steps.
        internal class XPathTrieNode : global::java.lang.Object
        {
            private com.intuit.cg.fs.fps.ml.xpath.context.StepContext step;
            
            [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Lcom/intuit/cg/fs/fps/ml/xpath/XPathTrieRootNode$XPathTrieNode;>;>;")]
            private java.util.Map children;
            
            [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
            private java.util.Map attributes;
            
            private string value;
            
            /// <summary>
            /// The owning root, handed on to every child node this node creates.
            /// </summary>
            internal XPathTrieRootNode outerInstance;
            
            [LineNumberTable(new byte[]
            {
                51, 111, 103, 107, 107, 103
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public XPathTrieNode(XPathTrieRootNode outerInstance, com.intuit.cg.fs.fps.ml.xpath.context.StepContext step, string value) : base()
            {
                this.outerInstance = outerInstance;
                this.step = step;
                // LinkedHashMap keeps children and attributes in the order they were first added,
                // which is the order toXmlElement and toPathSet emit them.
                this.children = (java.util.Map)new java.util.LinkedHashMap();
                this.attributes = (java.util.Map)new java.util.LinkedHashMap();
                this.value = value;
            }
            
            [LineNumberTable(new byte[]
            {
                160, 75, 136, 167, 131, 135
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual void update(com.intuit.cg.fs.fps.ml.xpath.context.StepContext step, string value)
            {
                // Only a multi-instance step replaces the stored one, so once a node is marked
                // multi-instance a later plain step cannot clear the mark.
                if (step.isMultiInstance())
                {
                    this.step = step;
                }
                // A null value never erases existing text, so the null passed for intermediate
                // steps leaves their text untouched.
                if (value != null)
                {
                    this.value = value;
                }
            }

            [LineNumberTable(new byte[]
            {
                70, 168, 139, 236, 69, 169, 159, 17, 109, 130
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual void addPath(com.intuit.cg.fs.fps.ml.xpath.context.PathContext path, int position, string value, int amount)
            {
                com.intuit.cg.fs.fps.ml.xpath.context.StepContext stepContext = path.getStep(position);
                // The last step gets the caller's value and instance count; an intermediate step
                // gets no value and one instance, created only if its name is new.
                if (position == path.getDepth() - 1)
                {
                    this.createInstanceElementsOrAttribute(stepContext, value, amount);
                }
                else
                {
                    this.createInstanceElementsOrAttribute(stepContext, null, 1);
                    // The rest of the path goes into every existing instance of this name. Adding
                    // a/b/c with amount 2 when a already has two b nodes creates two c nodes under
                    // each b, four in all.
                    java.util.Iterator iterator = ((java.util.List)this.children.@get(stepContext.getName())).iterator();
                    while (iterator.hasNext())
                    {
                        XPathTrieRootNode.XPathTrieNode xpathTrieNode = (XPathTrieRootNode.XPathTrieNode)iterator.next();
                        xpathTrieNode.addPath(path, position + 1, value, amount);
                    }
                }
            }

            [LineNumberTable(new byte[]
            {
                92, 136, 202, 139
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void createInstanceElementsOrAttribute(com.intuit.cg.fs.fps.ml.xpath.context.StepContext stepContext, string value, int amount)
            {
                // Attribute steps go into the attributes map; element steps become child nodes.
                if (stepContext.isAttribute())
                {
                    this.createAttribute(stepContext, value);
                }
                else
                {
                    this.createInstanceElements(stepContext, value, amount);
                }
            }

            [LineNumberTable(new byte[]
            {
                104, 115
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void createAttribute(com.intuit.cg.fs.fps.ml.xpath.context.StepContext stepContext, string value)
            {
                // Re-adding an attribute overwrites its value, even with null.
                this.attributes.put((object)stepContext.getName(), (object)value);
            }

            [LineNumberTable(new byte[]
            {
                110, 147, 134, 134, 20, 230, 69, 115, 194, 138
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void createInstanceElements(com.intuit.cg.fs.fps.ml.xpath.context.StepContext stepContext, string value, int amount)
            {
                // Instances are created only the first time a name is seen, and the count fixed
                // then never changes. Adding with amount 2 and later with amount 5 for the same
                // name leaves two nodes, which are only updated.
                if (!this.children.containsKey((object)stepContext.getName()))
                {
                    java.util.ArrayList arrayList = new java.util.ArrayList();
                    int value2 = 0;
                    // An amount of zero or less stores an empty list for the name, so no deeper
                    // steps are ever added below it.
                    while (value2 < amount)
                    {
                        arrayList.@add((object)new XPathTrieRootNode.XPathTrieNode(this.outerInstance, stepContext, value));
                        value2++;
                    }
                    this.children.put((object)stepContext.getName(), (object)arrayList);
                }
                else
                {
                    // All existing instances get the new step and value through update, so a
                    // multi-instance mark or new text reaches every sibling.
                    this.updateInstanceNodes(stepContext, value);
                }
            }

            [LineNumberTable(new byte[]
            {
                160, 66, 159, 17, 104, 98
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void updateInstanceNodes(com.intuit.cg.fs.fps.ml.xpath.context.StepContext stepContext, string value)
            {
                java.util.List list = (java.util.List)this.children.@get(stepContext.getName());
                java.util.Iterator iterator = list.iterator();
                while (iterator.hasNext())
                {
                    XPathTrieRootNode.XPathTrieNode xpathTrieNode = (XPathTrieRootNode.XPathTrieNode)iterator.next();
                    xpathTrieNode.update(stepContext, value);
                }
            }

            [LineNumberTable((ushort)110)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual string getTag()
            {
                // update only ever swaps in a step with the same name, because steps are matched
                // by name, so the tag stays stable.
                return this.step.getName();
            }

            [LineNumberTable((ushort)115)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual bool isMultiInstance()
            {
                return this.step.isMultiInstance();
            }

            [LineNumberTable(new byte[]
            {
                160, 88, 177, 159, 6, 123, 115, 162, 136, 205, 159, 7, 159, 1, 110, 98, 130
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual com.intuit.cg.fs.fps.ml.xml.XmlElement toXmlElement()
            {
                com.intuit.cg.fs.fps.ml.xml.XmlElement.Builder builder = com.intuit.cg.fs.fps.ml.xml.XmlElement.Builder.create().tagName(this.getTag());
                java.util.Iterator iterator = this.attributes.entrySet().iterator();
                while (iterator.hasNext())
                {
                    java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                    // A null attribute value is written as an empty attribute rather than left
                    // out.
                    string value = (entry.getValue() == null) ? "" : ((string)entry.getValue());
                    builder.attribute((string)entry.getKey(), value);
                }
                // Text is set only when a value was stored, so intermediate elements come out with
                // children only.
                if (this.value != null)
                {
                    builder.textContent(this.value);
                }
                // Children are emitted grouped by name, in first-added order, with each instance
                // as its own element.
                iterator = this.children.values().iterator();
                while (iterator.hasNext())
                {
                    java.util.List list = (java.util.List)iterator.next();
                    java.util.Iterator iterator2 = list.iterator();
                    while (iterator2.hasNext())
                    {
                        XPathTrieRootNode.XPathTrieNode xpathTrieNode = (XPathTrieRootNode.XPathTrieNode)iterator2.next();
                        builder.child(xpathTrieNode.toXmlElement());
                    }
                }
                return builder.build();
            }

            [LineNumberTable(new byte[]
            {
                160, 117, 134, 102, 203, 168, 124, 168, 159, 7, 
                106, 111, 162, 145, 159, 10, 159, 1, 159, 7, 111, 98, 98, 231, 69, 168
            })]
            [Signature("(Ljava/lang/String;)Ljava/util/Set<Ljava/lang/String;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual java.util.Set toPathSet(string positionPlaceholderText)
            {
                java.util.LinkedHashSet linkedHashSet = new java.util.LinkedHashSet();
                java.util.ArrayList arrayList = new java.util.ArrayList();
                // A placeholder predicate is attached only to steps marked multi-instance, and
                // only when the caller supplies placeholder text.
                if (positionPlaceholderText != null && this.isMultiInstance())
                {
                    arrayList.@add((object)positionPlaceholderText);
                }
                string path = com.intuit.cg.fs.fps.ml.xpath.StepExpression.formatStep(this.step.getName(), this.step.isAttribute());
                path = com.intuit.cg.fs.fps.ml.xpath.PredicatedExpression.formatExpression(path, arrayList);
                // Each attribute yields one path made of this step followed by the attribute step.
                java.util.Iterator iterator = this.attributes.keySet().iterator();
                while (iterator.hasNext())
                {
                    string path2 = (string)iterator.next();
                    string path3 = com.intuit.cg.fs.fps.ml.xpath.StepExpression.formatStep(path2, true);
                    linkedHashSet.@add((object)com.intuit.cg.fs.fps.ml.xpath.RelativePathExpression.formatPath(path, path3));
                }
                // Only leaf nodes add their own step as a path; a node with children appears only
                // as a prefix. For a with child b and attribute id, the set holds a path to id and
                // a path to b, but none ending at a.
                if (this.children.size() > 0)
                {
                    iterator = this.children.values().iterator();
                    while (iterator.hasNext())
                    {
                        java.util.List list = (java.util.List)iterator.next();
                        java.util.Iterator iterator2 = list.iterator();
                        while (iterator2.hasNext())
                        {
                            XPathTrieRootNode.XPathTrieNode xpathTrieNode = (XPathTrieRootNode.XPathTrieNode)iterator2.next();
                            // Sibling instances with the same subtree yield identical strings,
                            // which the set keeps only once.
                            java.util.Iterator iterator3 = xpathTrieNode.toPathSet(positionPlaceholderText).iterator();
                            while (iterator3.hasNext())
                            {
                                string path4 = (string)iterator3.next();
                                linkedHashSet.@add((object)com.intuit.cg.fs.fps.ml.xpath.RelativePathExpression.formatPath(path, path4));
                            }
                        }
                    }
                }
                else
                {
                    linkedHashSet.@add((object)path);
                }
                return (java.util.Set)linkedHashSet;
            }
        }

        // Function used for the stream's first map step; compose and andThen forward to the
        // Function interface's shared default implementations.
        private sealed class FormatAbsolutePathFunction : java.util.function.Function
        {
            internal FormatAbsolutePathFunction()
            {
            }

            public object apply(object p)
            {
                return XPathTrieRootNode.formatAbsolutePath((string)p);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
            }
        }

        // Function used for the second map step, parsing each absolute path string.
        private sealed class ParseOrDefaultFunction : java.util.function.Function
        {
            internal ParseOrDefaultFunction()
            {
            }

            public object apply(object p)
            {
                return com.intuit.cg.fs.fps.ml.xpath.XPathParser.parseOrDefault((string)p);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
            }
        }

        // Supplies the LinkedHashSet that the collector fills, keeping stream order.
        private sealed class LinkedHashSetSupplier : java.util.function.Supplier
        {
            internal LinkedHashSetSupplier()
            {
            }

            public object @get()
            {
                return new java.util.LinkedHashSet();
            }
        }
    }
}
