/*
 * Content element that owns a container of child contents and is assembled through a nested
 * builder. The builder reaches the product under construction through access(). It can add or
 * remove children one at a time, take them from an iterable, or take one when a nested child
 * handler finishes. On build() it swaps the children container for its immutable() form before
 * handing off to the base build. Every change stores back the container returned by the operation,
 * so a container that returns a different object on change is handled.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using System;

#pragma warning disable 109

namespace com.intuit.cg.fs.fps.ml.common {

    [Signature("<B::Lcom/intuit/cg/fs/fps/ml/common/Content;>Lcom/intuit/cg/fs/fps/ml/common/DefaultContent;")]
    public abstract class CompositeContent : DefaultContent {

        [Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        protected internal Container children;

        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 161, 105, 107 })]
        protected internal CompositeContent(String tagName) : base (tagName) {
            children = Container.emptyList();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;)V"), LineNumberTable(new byte[] { 159, 167, 105, 103 })]
        protected internal CompositeContent(String tagName, Container children) : base (tagName) {
            this.children = children;
        }

        [Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        public virtual Container getChildren() {
            return children;
        }

        [Signature("<B::Lcom/intuit/cg/fs/fps/ml/common/Content;P:Lcom/intuit/cg/fs/fps/ml/common/CompositeContent<TB;>;>Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$Builder<TP;>;")]
        public abstract class Builder : DefaultContent.Builder {
            /// <summary>
            /// Narrows the base product to CompositeContent so the builder can reach the protected
            /// children field.
            /// </summary>
            public new virtual CompositeContent access() {
                return (CompositeContent) base.access();
            }

            [MethodImpl(MethodImplOptions.NoInlining), Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/CompositeContent$Builder<TB;TP;>;"), LineNumberTable(new byte[] { 159, 191, 131, 159, 7 })]
            public virtual Builder add(Content child) {
                // Null children are ignored, so add(null) returns the builder with nothing
                // changed.
                if (child != null) {
                    access().children = access().children.add(child);
                }
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining), Signature("()TP;"), LineNumberTable(new byte[] { 35, 191, 6 })]
            public virtual CompositeContent build() {
                // Freezing happens before base.build() so the product returned carries the
                // immutable container.
                access().children = access().children.immutable();
                return (CompositeContent) base.build();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining), Signature("(TP;)V"), LineNumberTable(new byte[] { 159, 186, 105 })]
            protected internal Builder(CompositeContent product) : base (product) {
            }
            
            [MethodImpl(MethodImplOptions.NoInlining), Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/CompositeContent$Builder<TB;TP;>;"), LineNumberTable(new byte[] { 8, 131, 159, 7 })]
            public virtual Builder remove(Content child) {
                if (child != null) {
                    access().children = access().children.remove(child);
                }
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/CompositeContent$Builder<TB;TP;>;"), LineNumberTable(new byte[] { 17, 155, 104, 98 })]
            public virtual Builder addAll(java.lang.Iterable collection) {
                java.util.Iterator el = collection.iterator();
                while (el.hasNext()) {
                    Content element = (Content) el.next();
                    add(element);
                }
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 28, 109 })]
            public override void endChildElement(Content.Handler childHandler) {
                // Called when a nested element ends; the child built by its handler is added here,
                // and a null result is dropped by add.
                add(childHandler.build());
            }
            
            [MethodImpl(MethodImplOptions.NoInlining), Throws(new String[] { "java.lang.IllegalStateException" }), LineNumberTable(40)]
            public override Content __n54dadc30d9a157bc2a2072c3() {
                return build();
            }

        }

    }

}
