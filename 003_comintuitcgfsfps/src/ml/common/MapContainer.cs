/*
 * Keeps elements in a string-keyed map, where each element's key is its ToString() value, behind
 * the Container API, with three shapes: Empty for no elements, Singleton for one, and Basic for a
 * LinkedHashMap of any size. A call that would leave a shape returns a new container of another
 * shape. For example, Empty.add goes through Container.singletonMap, and Singleton.add builds a
 * mutable Basic, so callers must use the returned container rather than assume the receiver
 * changed. Basic holds a Mode; in IMMUTABLE mode each changing call copies the entries into a
 * fresh MUTABLE Basic and applies the change there, leaving the original untouched. Each nested
 * class's static constructor calls MapContainer.TriggerStaticInit, and calling its empty
 * ensureInitialized method makes that constructor run first.
 */
using System;

using __IKVM = IKVM.Runtime;


namespace com.intuit.cg.fs.fps.ml.common {
    [global::IKVM.Attributes.SignatureAttribute("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
    public abstract partial class MapContainer : global::com.intuit.cg.fs.fps.ml.common.Container {
        
        [global::IKVM.Attributes.SignatureAttribute("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        internal partial class Basic : global::com.intuit.cg.fs.fps.ml.common.MapContainer {
            /// <summary>
            /// Entries keyed by each element's ToString() in a LinkedHashMap, so iteration follows
            /// first-insertion order; the map is wrapped in an unmodifiable view when mode is
            /// IMMUTABLE. Two elements with the same string form share one entry: the later value
            /// replaces the earlier one but keeps the earlier position.
            /// </summary>
            internal global::java.util.Map elements;
            /// <summary>
            /// Decides whether changing calls act on this instance (MUTABLE) or on a fresh mutable
            /// copy (IMMUTABLE); only the constructors set it.
            /// </summary>
            internal global::com.intuit.cg.fs.fps.ml.common.Container.Mode mode;

            /// <summary>
            /// Empty body: calling it only forces the static constructor below, and with it
            /// MapContainer's static setup, to have run.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void ensureInitialized(){
            }

            /// <summary>
            /// Copies the given map into a new LinkedHashMap, so later changes to the caller's map
            /// do not show here and changes here do not reach it; key order follows the source
            /// map's iteration order.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/common/Container$Mode;Ljava/util/Map<Ljava/lang/String;TB;>;)V")]
            internal Basic(global::com.intuit.cg.fs.fps.ml.common.Container.Mode mode, global::java.util.Map elements){
                this.mode = mode;
                java.util.Map output = new java.util.LinkedHashMap(elements);
                // Only IMMUTABLE wraps the copy; put or remove on the wrapped map would throw,
                // which is why the changing methods check mode before touching elements.
                if (mode == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE) {
                    output = java.util.Collections.unmodifiableMap(output);
                }
                this.elements = output;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer add(object o){
                // An immutable instance is never changed: the entries are copied into a new
                // MUTABLE Basic, o is added there, and that copy is returned, so the result's mode
                // is MUTABLE.
                if (mode == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE) {
                    return new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode.MUTABLE, elements).add(o);
                }
                // put replaces any element whose ToString() equals o's; adding a second object
                // that prints as "x" leaves size unchanged and stores the new object at the old
                // position. A null o throws here on ToString().
                elements.put(o.ToString(), o);
                // Returns the same instance, so chained calls keep mutating it.
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer remove(object o){
                // Same copy-then-apply path as add for the IMMUTABLE case.
                if (mode == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE) {
                    return new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode.MUTABLE, elements).remove(o);
                }
                // Removes by string key, so any stored element with the same ToString() as o is
                // dropped, even if it is a different object; an absent key leaves the map
                // unchanged.
                elements.remove(o.ToString());
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer addAll(global::java.lang.Iterable iterable){
                // When immutable, copies once first, so the whole batch lands in one new mutable
                // container.
                if (mode == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE) {
                    return new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode.MUTABLE, elements).addAll(iterable);
                }
                // Each item is keyed by ToString() as add does, and items sharing a string form
                // collapse to the last one seen. An empty iterable returns this unchanged.
                global::java.util.Iterator i = iterable.iterator();
                while (i.hasNext()) {
                    object v = i.next();
                    elements.put(v.ToString(), v);
                }
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer immutable(){
                // Already immutable: returned as is rather than copied.
                if (mode == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE) {
                    return this;
                }
                // The new instance copies the current entries, so later changes to this mutable
                // instance are not seen by the returned one.
                return new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE, elements);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer replace(object o){
                // When o's key is present, a mutable copy is made and o is removed then added,
                // which moves the entry to the end of the order. For example, with keys a, b, c,
                // replacing b gives a, c, b in the returned copy, while this instance keeps a, b,
                // c.
                if (elements.containsKey(o.ToString())) {
                    return new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode.MUTABLE, elements).remove(o).add(o);
                }
                // Absent key: plain add, which changes this instance when it is MUTABLE and copies
                // when it is IMMUTABLE.
                return add(o);
            }
            
            /// <summary>
            /// Starts an empty MUTABLE container; the capacity of 2 is only a sizing hint for the
            /// LinkedHashMap.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Basic(){
                this.mode = com.intuit.cg.fs.fps.ml.common.Container.Mode.MUTABLE;
                this.elements = (global::java.util.Map) new java.util.LinkedHashMap(2);
            }
            
            /// <summary>
            /// Builds the map from a list in list order, keying each element by ToString(). For
            /// example, list ["a", "b", "a"] yields two entries, a then b, with size 2. Capacity is
            /// pre-sized to the list length, which may exceed the entry count when strings repeat.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/ml/common/Container$Mode;Ljava/util/List<+TB;>;)V")]
            internal Basic(global::com.intuit.cg.fs.fps.ml.common.Container.Mode mode, global::java.util.List elements){
                this.mode = mode;
                java.util.Map output = new java.util.LinkedHashMap(elements.size());
                global::java.util.Iterator i = elements.iterator();
                while (i.hasNext()) {
                    object e = i.next();
                    output.put(e.ToString(), e);
                }
                // As in the map constructor, IMMUTABLE wraps the finished map so later writes
                // through elements fail.
                if (mode == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE) {
                    output = java.util.Collections.unmodifiableMap(output);
                }
                this.elements = output;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override int size(){
                // Counts distinct string keys, not the number of elements ever added.
                return elements.size();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Iterator<TB;>;")]
            public override global::java.util.Iterator iterator(){
                // Iterates values in insertion order. For an IMMUTABLE instance the view is
                // unmodifiable, so the iterator's remove throws; for MUTABLE it removes from
                // elements directly.
                return elements.values().iterator();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/stream/Stream<TB;>;")]
            public override global::java.util.stream.Stream stream(){
                // Streams over the same values view that iterator() walks, in the same order.
                return elements.values().stream();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/stream/Stream<TB;>;")]
            public override global::java.util.stream.Stream parallelStream(){
                // Parallel stream over the same values view as stream().
                return elements.values().parallelStream();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Z")]
            public override bool contains(object o){
                // Membership is by string key: any object with the same ToString() counts as
                // contained, and a null o throws.
                return elements.containsKey(o.ToString());
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)TB;")]
            public override object get(string key){
                // Looks up by the exact key string; returns null when no element has that string
                // form.
                return elements.get(key);
            }

            public override global::com.intuit.cg.fs.fps.ml.common.Container.Mode getMode() {
                return this.mode;
            }

            [global::IKVM.Attributes.HideFromJavaAttribute]
            static Basic() {
                // The static constructor runs MapContainer's static setup before any Basic is used.
                global::com.intuit.cg.fs.fps.ml.common.MapContainer.TriggerStaticInit();
            }

        }

        /// <summary>
        /// Shared shape for no elements that also acts as its own iterator, since iterator()
        /// returns this; it reports IMMUTABLE and answers each changing call with itself or a
        /// container of another shape.
        /// </summary>
        [global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
        [global::IKVM.Attributes.SignatureAttribute("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;Ljava/util/Iterator<TB;>;")]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] {"java.util.Iterator"})]
        internal class Empty : global::com.intuit.cg.fs.fps.ml.common.MapContainer, global::java.util.Iterator {

            // Empty body; a call only ensures that the static constructor, and with it
            // MapContainer's static setup, has run.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void ensureInitialized(){
            }

            // Takes an AccessMarker only to reach the private constructor; the argument is not
            // read.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Empty(global::com.intuit.cg.fs.fps.ml.common.MapContainer.AccessMarker access) : this(){
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Empty(){
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer add(object o){
                // Adding to an empty container yields whatever Container.singletonMap builds for
                // o, cast to MapContainer; this instance stays empty.
                return (global::com.intuit.cg.fs.fps.ml.common.MapContainer) com.intuit.cg.fs.fps.ml.common.Container.singletonMap(o);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer immutable(){
                // With nothing to change, immutable, sort and remove all return this.
                return this;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer sort(global::java.util.Comparator comparator){
                return this;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer remove(object o){
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer replace(object o){
                // With no element to replace, replace is the same as add.
                return (global::com.intuit.cg.fs.fps.ml.common.MapContainer) add(o);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer addAll(global::java.lang.Iterable iterable){
                // With at least one item, the items go into a new MUTABLE Basic, so the result is
                // mutable even though Empty reports IMMUTABLE.
                if (iterable.iterator().hasNext()) {
                    return (global::com.intuit.cg.fs.fps.ml.common.MapContainer) new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic().addAll(iterable);
                }
                // No items: the empty instance itself is returned.
                return this;
            }

            public override bool isEmpty() {
                return true;
            }

            public override int size() {
                return 0;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Iterator<TB;>;")]
            public override global::java.util.Iterator iterator(){
                // The container is its own iterator; it keeps no per-call state, since hasNext is
                // always false.
                return (global::java.util.Iterator) this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/stream/Stream<TB;>;")]
            public override global::java.util.stream.Stream stream(){
                // Stream.empty() is returned for both sequential and parallel requests.
                return global::java.util.stream.Stream.empty();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/stream/Stream<TB;>;")]
            public override global::java.util.stream.Stream parallelStream(){
                return global::java.util.stream.Stream.empty();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(I)TB;")]
            public override object get(int index){
                // Every index is out of range for size 0; for example, get(3) throws with message
                // "Index: 3, Size: 0".
                string msg = new java.lang.StringBuilder().append("Index: ").append(index).append(", Size: 0").toString();
                throw new java.lang.IndexOutOfBoundsException(msg);
            }

            [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)TB;")]
            public override object get(string key){
                // No element exists for any key, so lookup yields null, as the map-backed shapes
                // do for an absent key.
                return null;
            }

            [global::IKVM.Attributes.SignatureAttribute("(TB;)Z")]
            public override bool contains(object o){
                // Always false without calling ToString(), so a null argument does not throw here.
                return false;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override global::com.intuit.cg.fs.fps.ml.common.Container.Mode getMode() {
                // Reports IMMUTABLE, matching that no call ever changes this instance.
                return com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE;
            }

            public virtual bool hasNext() {
                // Iterator side: there is never a next element.
                return false;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()TB;")]
            public virtual object next(){
                // next() on this iterator always throws NoSuchElementException, since there is
                // nothing to return.
                string msg = "MapContainer is empty";
                throw new java.util.NoSuchElementException(msg);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual void remove(){
                // remove() throws IllegalStateException because next() has never returned an
                // element to remove.
                string msg = "MapContainer is empty";
                throw new java.lang.IllegalStateException(msg);
            }

            [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace | global::IKVM.Attributes.HideFromJavaFlags.Code)]
            public virtual void forEachRemaining(global::java.util.function.Consumer consumer){
                // Uses Iterator's default forEachRemaining; since hasNext() is false, the consumer
                // is never called.
                global::java.util.Iterator.__DefaultMethods.forEachRemaining(this, consumer);
            }

            [global::IKVM.Attributes.HideFromJavaAttribute]
            static Empty() {
                // Runs MapContainer's static setup before Empty is first used, as in Basic.
                global::com.intuit.cg.fs.fps.ml.common.MapContainer.TriggerStaticInit();
            }

        }

        [global::IKVM.Attributes.SignatureAttribute("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        internal partial class Singleton : global::com.intuit.cg.fs.fps.ml.common.MapContainer {
            /// <summary>
            /// Holds the one element in Collections.singletonMap, keyed by its ToString(); that map
            /// cannot be changed, so each changing call returns this or a different container.
            /// </summary>
            internal global::java.util.Map singleton;

            /// <summary>
            /// Empty body; calling it makes Singleton's static constructor run if it has not yet
            /// run.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void ensureInitialized(){
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)V")]
            internal Singleton(object o){
                // A null o throws here on ToString(), so a constructed Singleton never holds a
                // null element.
                this.singleton = (global::java.util.Map) java.util.Collections.singletonMap(o.ToString(), o);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer add(object o){
                // Calling Basic.ensureInitialized first makes Basic's static constructor run
                // before the new Basic is built.
                com.intuit.cg.fs.fps.ml.common.MapContainer.Basic.ensureInitialized();
                // The mutable Basic copies the singleton map, addAll(this) puts the same element
                // under the same key again and changes nothing, and add(o) appends o. If o shares
                // the existing key, the result is a one-entry Basic holding o.
                return (global::com.intuit.cg.fs.fps.ml.common.MapContainer) new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode.MUTABLE, singleton).addAll(this).add(o);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer immutable(){
                // The single-entry map is already unmodifiable, so immutable and sort return this;
                // one element needs no ordering.
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer sort(global::java.util.Comparator comparator){
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer remove(object o){
                // A matching string key empties the container through Container.emptyMap(); any
                // other o leaves this unchanged.
                if (singleton.containsKey(o.ToString())) {
                    return (global::com.intuit.cg.fs.fps.ml.common.MapContainer) com.intuit.cg.fs.fps.ml.common.Container.emptyMap();
                }
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer replace(object o){
                // A matching key gives a new singleton holding o in place of the old element.
                // Otherwise add builds a two-entry mutable Basic; for example, old "a" and o "b"
                // give a, b.
                if (singleton.containsKey(o.ToString())) {
                    return (global::com.intuit.cg.fs.fps.ml.common.MapContainer) com.intuit.cg.fs.fps.ml.common.Container.singletonMap(o);
                }
                return add(o);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
            public override global::com.intuit.cg.fs.fps.ml.common.MapContainer addAll(global::java.lang.Iterable iterable){
                // Only a non-empty iterable leads to a copy: a mutable Basic seeded with this
                // element, then the items, so an item with the same string key replaces it in
                // place.
                if (iterable.iterator().hasNext()) {
                    com.intuit.cg.fs.fps.ml.common.MapContainer.Basic.ensureInitialized();
                    return (global::com.intuit.cg.fs.fps.ml.common.MapContainer) new com.intuit.cg.fs.fps.ml.common.MapContainer.Basic(com.intuit.cg.fs.fps.ml.common.Container.Mode.MUTABLE, singleton).addAll(iterable);
                }
                return this;
            }

            public override bool isEmpty() {
                return false;
            }

            public override int size() {
                // Fixed at one, since the map holds exactly one entry.
                return 1;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Iterator<TB;>;")]
            public override global::java.util.Iterator iterator(){
                // Iterator over the single value; its remove throws, because the singleton map's
                // views are unmodifiable.
                return singleton.values().iterator();
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/stream/Stream<TB;>;")]
            public override global::java.util.stream.Stream stream(){
                return singleton.values().stream();
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/stream/Stream<TB;>;")]
            public override global::java.util.stream.Stream parallelStream(){
                return singleton.values().parallelStream();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)TB;")]
            public override object get(string key){
                // Exact key lookup: returns the element only when key equals its ToString(),
                // otherwise null.
                return singleton.get(key);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(I)TB;")]
            public override object get(int index){
                // Positional access is refused for this shape; callers look up by key with
                // get(string).
                string msg = "Container is implemented as a map; use lookup by key";
                throw new java.lang.UnsupportedOperationException(msg);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TB;)Z")]
            public override bool contains(object o){
                // Compares keys by ToString(), so a different object with the same string form
                // counts as contained.
                return singleton.containsKey(o.ToString());
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override global::com.intuit.cg.fs.fps.ml.common.Container.Mode getMode() {
                // Reports IMMUTABLE, matching the unmodifiable singleton map.
                return com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE;
            }

            [global::IKVM.Attributes.HideFromJavaAttribute]
            static Singleton() {
                // Runs MapContainer's static setup before Singleton is first used.
                global::com.intuit.cg.fs.fps.ml.common.MapContainer.TriggerStaticInit();
            }

        }
    }

}
