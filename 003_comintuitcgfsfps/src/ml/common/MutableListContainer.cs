/*
 * Growable list-backed container whose mutating operations change its own ArrayList and return the
 * same instance, so calls can be chained. Elements keep insertion order except after sort, and
 * replace keeps an element's position when an equal one exists. getMode reports MUTABLE, and
 * immutable() hands the current list to a ListContainer. Size, lookup, iteration and streams
 * delegate straight to the list.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using System;

namespace com.intuit.cg.fs.fps.ml.common {

    [Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
    public sealed class MutableListContainer : com.intuit.cg.fs.fps.util.Container {

        [Modifiers(Modifiers.Private | Modifiers.Final), Signature("Ljava/util/List<TB;>;")]
        private java.util.List elements;

        /// <summary>
        /// Makes sure the class is initialised before a container is made from a single element;
        /// it has no static state of its own to set up.
        /// </summary>
        internal static void ensureInitialized() {
        }

        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 167, 104, 108 })]
        public MutableListContainer() {
            // Initial capacity of 2; the ArrayList grows past it on demand.
            elements = new java.util.ArrayList(2);
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(new byte[] { 52, 150, 109, 98 })]
        public override com.intuit.cg.fs.fps.util.Container addAll(java.lang.Iterable collection) {
            java.util.Iterator el = collection.iterator();
            while (el.hasNext()) {
                Object element = (Object) el.next();
                elements.add(element);
            }
            return this;
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/util/List<+TB;>;)V"), LineNumberTable(new byte[] { 159, 172, 104, 108 })]
        public MutableListContainer(java.util.List elements) {
            // Copies the given list, so later changes to the caller's list do not show up here and
            // the reverse also holds; a null list throws.
            this.elements = new java.util.ArrayList(elements);
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(new byte[] { 23, 109 })]
        public override com.intuit.cg.fs.fps.util.Container add(Object element) {
            // No null or duplicate check; the element is appended at the end.
            elements.add(element);
            return this;
        }
        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(37)]
        public override int size() {
            return elements.size();
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/Iterator<TB;>;"), LineNumberTable(43)]
        public override java.util.Iterator iterator() {
            return elements.iterator();
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/stream/Stream<TB;>;"), LineNumberTable(49)]
        public override java.util.stream.Stream stream() {
            return ((java.util.Collection)elements).stream();
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/stream/Stream<TB;>;"), LineNumberTable(55)]
        public override java.util.stream.Stream parallelStream() {
            return ((java.util.Collection)elements).parallelStream();
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(I)TB;"), LineNumberTable(61)]
        public override Object get(int index) {
            // Index must lie in 0..size()-1, otherwise ArrayList throws IndexOutOfBoundsException.
            return elements.get(index);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), Signature("(TB;)Z"), LineNumberTable(67)]
        public override bool contains(Object element) {
            return elements.contains(element);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(new byte[] { 30, 109, 132, 207, 142 })]
        public override com.intuit.cg.fs.fps.util.Container replace(Object element) {
            // Matching uses equals and finds the first equal element. Example: with [a, b],
            // replace(c) where c.equals(b) gives [a, c]; with no equal element it gives [a, b, c].
            int index = elements.indexOf(element);
            if (index == -1) {
                elements.add(element);
            } else {
                elements.set(index, element);
            }
            return this;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(new byte[] { 45, 109 })]
        public override com.intuit.cg.fs.fps.util.Container remove(Object element) {
            // Removes only the first equal element; if none matches, the list is unchanged and
            // this is still returned.
            elements.remove(element);
            return this;
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(new byte[] { 62, 108 })]
        public override com.intuit.cg.fs.fps.util.Container sort(java.util.Comparator comparator) {
            // Collections.sort is stable, so elements the comparator treats as equal keep their
            // relative order.
            java.util.Collections.sort(elements, comparator);
            return this;
        }

        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(119)]
        public override Container.Mode getMode() {
            return Container.Mode.MUTABLE;
        }

        [MethodImpl(MethodImplOptions.NoInlining), Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;"), LineNumberTable(125)]
        public override com.intuit.cg.fs.fps.util.Container immutable() {
            // Builds a ListContainer from the current list; this container itself stays in MUTABLE
            // mode.
            return new com.intuit.cg.fs.fps.util.ListContainer(elements);
        }

    }

}
