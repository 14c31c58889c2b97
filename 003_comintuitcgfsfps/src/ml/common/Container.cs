/*
 * Defines an iterable container whose add, remove, replace and sort operations return a container
 * instead of changing the receiver in place. Two immutable implementations cover zero and one
 * element. The shared Empty turns into a new Singleton when an element is added, and a Singleton
 * that grows passes its list to a MutableListContainer, so callers must always keep the returned
 * container. Static factories hand out the shared empty instances and fresh singletons, and a Mode
 * enum lets each container report whether it is IMMUTABLE or MUTABLE. MapContainer narrows the
 * same operations to containers looked up by string key, which refuse positional access and
 * sorting.
 */
namespace com.intuit.cg.fs.fps.ml.common
{
    #pragma warning disable 1591

    /// <summary>
    /// Base of the list-style and map-style containers. It implements both Java's Iterable and
    /// .NET's IEnumerable, so the same object can be walked by Java iteration, forEach and
    /// spliterator, and by a C# foreach. Subclasses supply iterator, size and the other abstract
    /// members; isEmpty and toString are built on top of them. The Signature attributes carry the
    /// Java generic type, with B as the element type, which the C# members see as object.
    /// </summary>
    [global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Ljava/lang/Object;Ljava/lang/Iterable<TB;>;")]
    [global::IKVM.Attributes.Implements(new string[] {
        "java.lang.Iterable"
    })]
    public abstract class Container : global::java.lang.Object, global::java.lang.Iterable, global::System.Collections.IEnumerable
    {
        // Shared empty list, created once in the static constructor and returned by every
        // emptyList call. Sharing one instance works because Empty has no fields and none of its
        // methods change it.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Ljava/lang/Object;>;")]
        private static global::com.intuit.cg.fs.fps.util.Container EMPTY;

        // Sequential stream over the elements. Empty returns Stream.empty(), and Singleton streams
        // its one-element list.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/stream/Stream<TB;>;")]
        public abstract global::java.util.stream.Stream stream();

        // Java iterator over the elements in container order. toString and the C# enumerator both
        // walk the container through this method.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Iterator<TB;>;")]
        public abstract global::java.util.Iterator iterator();

        // Element count. isEmpty and toString depend on it being 0 exactly when iterator() yields
        // nothing.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public abstract int size();

        // Parallel counterpart of stream. Empty returns an empty stream here too, and Singleton
        // returns its list's parallel stream.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/stream/Stream<TB;>;")]
        public abstract global::java.util.stream.Stream parallelStream();

        // Zero-based positional read that reports a bad index with IndexOutOfBoundsException.
        // Empty throws this for every index, and Singleton throws it for anything but 0.
        // MapContainer replaces this behaviour with UnsupportedOperationException.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(I)TB;")]
        [global::IKVM.Attributes.Throws(new string[] {
            "java.lang.IndexOutOfBoundsException"
        })]
        public abstract object get(int i);

        // Membership test. Singleton answers through List.contains, so it compares with equals and
        // not by reference. Empty always answers false.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(TB;)Z")]
        public abstract bool contains(object obj);

        // Adds every element of the Iterable and returns the container that holds the result,
        // which may be a different object. If the Iterable has no elements, Empty and Singleton
        // return themselves.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        public abstract global::com.intuit.cg.fs.fps.ml.common.Container addAll(global::java.lang.Iterable i);

        // Returns a container holding the existing elements plus obj. Empty and Singleton leave
        // themselves as they are and return a new container, so the return value must replace the
        // caller's reference.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        public abstract global::com.intuit.cg.fs.fps.ml.common.Container add(object obj);

        // In Singleton, a present equal element is swapped for obj, and an absent one makes this
        // act like add. Empty always returns a singleton of obj. Either way the result is
        // returned, not applied in place.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        public abstract global::com.intuit.cg.fs.fps.ml.common.Container replace(object obj);

        // Returns the container without obj. When obj is absent, Empty and Singleton return
        // themselves unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        public abstract global::com.intuit.cg.fs.fps.ml.common.Container remove(object obj);

        // Orders the elements with the given Comparator and returns the ordered container. Empty
        // and Singleton return themselves, since zero or one element is already in order.
        // MapContainer always throws instead.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        public abstract global::com.intuit.cg.fs.fps.ml.common.Container sort(global::java.util.Comparator c);

        // Returns a container that will not change. Empty and Singleton are already immutable and
        // return themselves.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        public abstract global::com.intuit.cg.fs.fps.ml.common.Container immutable();

        // Reports IMMUTABLE or MUTABLE. Empty and Singleton both report IMMUTABLE, which matches
        // immutable() returning this for them.
        public abstract global::com.intuit.cg.fs.fps.ml.common.Container.Mode getMode();

        // The body is empty. Calling this from a nested or derived type's static constructor makes
        // the runtime run Container's static constructor first, so EMPTY is set before anything
        // reads it.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [global::System.Runtime.CompilerServices.SpecialName]
        protected internal static void TriggerStaticInit()
        {
        }

        // Returns the one shared Empty instead of allocating, so two calls give the same object.
        // It can be typed for any element type because an empty container holds no element.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>()Lcom/intuit/cg/fs/fps/ml/common/Container<TT;>;")]
        public static global::com.intuit.cg.fs.fps.util.Container emptyList()
        {
            global::com.intuit.cg.fs.fps.util.Container empty;
            empty = global::com.intuit.cg.fs.fps.ml.common.Container.EMPTY;
            return empty;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(93)]
        public virtual bool isEmpty()
        {
            // Derived from size(): a size of 0 gives true and any other size gives false. Empty
            // and Singleton override this with the constants true and false.
            return (this.size() != 0 ? 0 : 1) != 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(16)]
        public Container()
        {
        }

        // Returns MapContainer's shared empty instance. Reading MapContainer.EMPTY runs
        // MapContainer's static constructor, which first runs Container's.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TT;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 190, 102
        })]
        public static global::com.intuit.cg.fs.fps.ml.common.MapContainer emptyMap()
        {
            global::com.intuit.cg.fs.fps.ml.common.MapContainer empty;
            empty = global::com.intuit.cg.fs.fps.ml.common.MapContainer.EMPTY;
            return empty;
        }

        // Creates a new immutable one-element container on each call. element is stored as given,
        // and Collections.singletonList accepts null, so a null element still gives a container of
        // size 1.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(TT;)Lcom/intuit/cg/fs/fps/ml/common/Container<TT;>;")]
        [global::IKVM.Attributes.LineNumberTable(54)]
        public static global::com.intuit.cg.fs.fps.util.Container singletonList(object element)
        {
            return new global::com.intuit.cg.fs.fps.ml.common.Container.Singleton(element);
        }

        // Creates a map-style one-element container. Its behaviour belongs to
        // MapContainer.Singleton, not to the list Singleton below.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(TT;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TT;>;")]
        [global::IKVM.Attributes.LineNumberTable(59)]
        public static global::com.intuit.cg.fs.fps.ml.common.MapContainer singletonMap(object element)
        {
            return new global::com.intuit.cg.fs.fps.ml.common.MapContainer.Singleton(element);
        }

        // Joins the elements' string forms in iteration order with one space between them, and
        // gives an empty string for an empty container. For elements 1, 22 and 3 the builder
        // reaches "1 22 3 " with length 7. Cutting it to length 6 drops the trailing space, giving
        // "1 22 3".
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            22, 102, 136, 102, 150, 119,
            130, 110, 135
        })]
        public override string toString()
        {
            string result = "";
            // This check guards the trim below. With no elements the builder would have length 0,
            // and setLength(-1) would throw.
            if (!this.isEmpty())
            {
                global::java.lang.StringBuilder builder = new global::java.lang.StringBuilder();
                global::java.util.Iterator items = this.iterator();
                while (true)
                {
                    if (!items.hasNext())
                    {
                        break;
                    }
                    object item = items.next();
                    // Every element, including the last, is followed by one space. The trailing
                    // one is removed after the loop.
                    builder.append(global::java.lang.Object.instancehelper_toString(item)).append(" ");
                }

                builder.setLength(builder.length() - 1);
                result = builder.toString();
            }

            return result;
        }

        // Runs before Container's static members are first used, and creates the shared EMPTY
        // list. Nested and derived static constructors call TriggerStaticInit to make sure this
        // has already happened.
        [global::IKVM.Attributes.LineNumberTable(18)]
        static Container()
        {
            com.intuit.cg.fs.fps.ml.common.Container.EMPTY = new global::com.intuit.cg.fs.fps.ml.common.Container.Empty();
        }

        // Gives Java callers Iterable.forEach. This container and the action are passed to the
        // Iterable interface's shared helper.
        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual void forEach(global::java.util.function.Consumer action)
        {
            global::java.lang.Iterable.__ne59e9dd628fffef8b27c7139(this, action);
        }

        // Gives Java callers Iterable.spliterator by passing this container to the Iterable
        // interface's shared helper.
        [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public virtual global::java.util.Spliterator spliterator()
        {
            return global::java.lang.Iterable.__n1bd5dbd4bf6f78114827dc33(this);
        }

        // Lets C# foreach walk the container by wrapping it in ikvm.lang.IterableEnumerator, the
        // adapter from a Java Iterable to a .NET enumerator.
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.HideFromJava]
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return new global::ikvm.lang.IterableEnumerator(this);
        }

        // Java-style enum with two constants: IMMUTABLE at ordinal 0 and MUTABLE at ordinal 1. C#
        // reaches them through the IMMUTABLE and MUTABLE properties, and __Enum mirrors them.
        [global::System.Serializable]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/common/Container$Mode;>;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
        public sealed class Mode : global::java.lang.Enum
        {
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::com.intuit.cg.fs.fps.ml.common.Container.Mode immutableValue;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::com.intuit.cg.fs.fps.ml.common.Container.Mode mutableValue;

            /// <summary>
            /// Both constants in ordinal order. values() hands out copies, so callers cannot change
            /// this shared array.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static global::com.intuit.cg.fs.fps.ml.common.Container.Mode[] allValues;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void TriggerStaticInit()
            {
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()V")]
            [global::IKVM.Attributes.LineNumberTable(182)]
            private Mode(string name, int ordinal)
                : base(name, ordinal)
            {
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Returns a fresh copy on each call, {IMMUTABLE, MUTABLE}. Writing into the result
            /// leaves allValues and later calls unaffected.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(182)]
            public static global::com.intuit.cg.fs.fps.ml.common.Container.Mode[] values()
            {
                return (global::com.intuit.cg.fs.fps.ml.common.Container.Mode[])com.intuit.cg.fs.fps.ml.common.Container.Mode.allValues.Clone();
            }

            /// <summary>
            /// Looks up a constant by its exact name, so "MUTABLE" gives MUTABLE. Java's
            /// Enum.valueOf throws IllegalArgumentException for an unknown name and
            /// NullPointerException for null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(182)]
            public static global::com.intuit.cg.fs.fps.ml.common.Container.Mode valueOf(string name)
            {
                return (global::com.intuit.cg.fs.fps.ml.common.Container.Mode)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.ml.common.Container.Mode>.Value, name);
            }

            /// <summary>
            /// Builds the two constants before the array, because the array reads both fields and
            /// would hold nulls if it were built first.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTable(new byte[] {
                160, 74, 240, 70, 240, 52
            })]
            static Mode()
            {
                com.intuit.cg.fs.fps.ml.common.Container.Mode.immutableValue = new global::com.intuit.cg.fs.fps.ml.common.Container.Mode("IMMUTABLE", 0);
                com.intuit.cg.fs.fps.ml.common.Container.Mode.mutableValue = new global::com.intuit.cg.fs.fps.ml.common.Container.Mode("MUTABLE", 1);
                com.intuit.cg.fs.fps.ml.common.Container.Mode.allValues = new global::com.intuit.cg.fs.fps.ml.common.Container.Mode[] {
                    global::com.intuit.cg.fs.fps.ml.common.Container.Mode.immutableValue,
                    global::com.intuit.cg.fs.fps.ml.common.Container.Mode.mutableValue
                };
            }

            /// <summary>
            /// Read-only C# access to the constant held in immutableValue; MUTABLE below does the
            /// same for mutableValue.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::com.intuit.cg.fs.fps.ml.common.Container.Mode IMMUTABLE
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return global::com.intuit.cg.fs.fps.ml.common.Container.Mode.immutableValue;
                }
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::com.intuit.cg.fs.fps.ml.common.Container.Mode MUTABLE
            {
                [global::IKVM.Attributes.HideFromJava]
                get
                {
                    return global::com.intuit.cg.fs.fps.ml.common.Container.Mode.mutableValue;
                }
            }

            /// <summary>
            /// .NET enum with the same names in the same order, so IMMUTABLE is 0 and MUTABLE is 1,
            /// matching the Java ordinals.
            /// </summary>
            [global::System.Serializable]
            [global::IKVM.Attributes.HideFromJava]
            public enum __Enum
            {
                IMMUTABLE,
                MUTABLE
            }
        }

        // Immutable zero-element container that also serves as its own iterator, so iterator()
        // needs no allocation. Operations that would add an element return a new container. Those
        // that remove, sort or make immutable return this same shared instance.
        [global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;Ljava/util/Iterator<TB;>;")]
        [global::IKVM.Attributes.Implements(new string[] {
            "java.util.Iterator"
        })]
        internal class Empty : global::com.intuit.cg.fs.fps.util.Container, global::java.util.Iterator
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static new void TriggerStaticInit()
            {
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(201)]
            internal Empty()
            {
            }

            public override bool isEmpty()
            {
                return true;
            }

            public override int size()
            {
                return 0;
            }

            // Returns this on every call. Sharing one iterator does no harm, because Empty has no
            // state and hasNext is always false.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Iterator<TB;>;")]
            public override global::java.util.Iterator iterator()
            {
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/stream/Stream<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(224)]
            public override global::java.util.stream.Stream stream()
            {
                return global::java.util.stream.Stream.empty();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/stream/Stream<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(230)]
            public override global::java.util.stream.Stream parallelStream()
            {
                return global::java.util.stream.Stream.empty();
            }

            // Every index is out of range for size 0. For example, get(0) throws
            // IndexOutOfBoundsException with the message "Index: 0, Size: 0".
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(I)TB;")]
            [global::IKVM.Attributes.LineNumberTable(236)]
            public override object get(int index)
            {
                string message = new global::java.lang.StringBuilder().append("Index: ").append(index).append(", Size: 0").toString();
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::java.lang.IndexOutOfBoundsException(message);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Z")]
            public override bool contains(object element)
            {
                return false;
            }

            // The shared empty instance stays empty, and the result is a new Singleton holding
            // element.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(248)]
            public override global::com.intuit.cg.fs.fps.util.Container add(object element)
            {
                return global::com.intuit.cg.fs.fps.ml.common.Container.singletonList(element);
            }

            // With nothing to replace, this acts like add and returns a new Singleton holding
            // element.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(254)]
            public override global::com.intuit.cg.fs.fps.util.Container replace(object element)
            {
                return global::com.intuit.cg.fs.fps.ml.common.Container.singletonList(element);
            }

            // Nothing can be removed, so the same shared instance comes back whatever element is
            // passed.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            public override global::com.intuit.cg.fs.fps.util.Container remove(object element)
            {
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(new byte[] {
                160, 152, 141, 206
            })]
            public override global::com.intuit.cg.fs.fps.util.Container addAll(global::java.lang.Iterable items)
            {
                // items.iterator() is called only to test for a first element. items itself, not
                // that probed iterator, goes to the new MutableListContainer, so the probed
                // element is not lost. An Iterable with no elements returns the shared instance
                // unchanged.
                if (items.iterator().hasNext())
                {
                    return new global::com.intuit.cg.fs.fps.ml.common.MutableListContainer().addAll(items);
                }

                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            public override global::com.intuit.cg.fs.fps.util.Container sort(global::java.util.Comparator comparator)
            {
                return this;
            }

            // Empty always reports IMMUTABLE, since none of its operations change it.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(285)]
            public override global::com.intuit.cg.fs.fps.ml.common.Container.Mode getMode()
            {
                return com.intuit.cg.fs.fps.ml.common.Container.Mode.immutableValue;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            public override global::com.intuit.cg.fs.fps.util.Container immutable()
            {
                return this;
            }

            // Always false, so any loop over Empty ends without calling next.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual bool hasNext()
            {
                return false;
            }

            // Reached only when a caller ignores hasNext. It throws NoSuchElementException, as
            // Java iterators do when they are exhausted.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()TB;")]
            [global::IKVM.Attributes.LineNumberTable(303)]
            public virtual object next()
            {
                string message = "Container is empty";
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::java.util.NoSuchElementException(message);
            }

            // Iterator.remove. next never returns an element here, so there is nothing to remove
            // and this throws IllegalStateException.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(309)]
            public virtual void remove()
            {
                string message = "Container is empty";
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::java.lang.IllegalStateException(message);
            }

            // Gives Java callers Iterator.forEachRemaining by passing this iterator and the action
            // to the Iterator interface's shared helper.
            [global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
            public virtual void forEachRemaining(global::java.util.function.Consumer action)
            {
                global::java.util.Iterator.__n8279145ba2c93ffdad0b098d(this, action);
            }

            // Forces Container's static constructor to run before Empty is used.
            [global::IKVM.Attributes.HideFromJava]
            static Empty()
            {
                com.intuit.cg.fs.fps.ml.common.Container.TriggerStaticInit();
            }
        }

        // Immutable one-element container backed by a fixed one-element java.util.List. Growing it
        // returns a MutableListContainer built from that list. Removing its element returns the
        // shared empty list, and sort and immutable return this.
        [global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
        internal class Singleton : global::com.intuit.cg.fs.fps.util.Container
        {
            /// <summary>
            /// Set once in the constructor and never reassigned. Collections.singletonList rejects
            /// add and remove, so the element cannot change through this list.
            /// </summary>
            [global::IKVM.Attributes.Signature("Ljava/util/List<TB;>;")]
            private global::java.util.List singleton;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static new void TriggerStaticInit()
            {
            }

            /// <summary>
            /// Wraps element, which may be null, in a Collections.singletonList. Every query below
            /// delegates to that list.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)V")]
            [global::IKVM.Attributes.LineNumberTable(new byte[] {
                160, 208, 104, 108
            })]
            internal Singleton(object element)
            {
                this.singleton = global::java.util.Collections.singletonList(element);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(370)]
            public override global::com.intuit.cg.fs.fps.util.Container add(object element)
            {
                // Called before the MutableListContainer constructor here and in addAll below.
                // Empty.addAll builds its MutableListContainer without this call.
                global::com.intuit.cg.fs.fps.ml.common.MutableListContainer.ensureInitialized();
                // This Singleton is left as it is. The grown contents live in the new
                // MutableListContainer, built from this.singleton and then given element.
                return new global::com.intuit.cg.fs.fps.ml.common.MutableListContainer(this.singleton).add(element);
            }

            public override bool isEmpty()
            {
                return false;
            }

            public override int size()
            {
                return 1;
            }

            /// <summary>
            /// Returns the list's own iterator, which yields the one element and then stops.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/Iterator<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(340)]
            public override global::java.util.Iterator iterator()
            {
                return this.singleton.iterator();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/stream/Stream<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(346)]
            public override global::java.util.stream.Stream stream()
            {
                return ((global::java.util.Collection)this.singleton).stream();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/stream/Stream<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(352)]
            public override global::java.util.stream.Stream parallelStream()
            {
                return ((global::java.util.Collection)this.singleton).parallelStream();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(I)TB;")]
            [global::IKVM.Attributes.LineNumberTable(358)]
            public override object get(int index)
            {
                // Delegates to the one-element list, so only index 0 succeeds. Any other index
                // throws IndexOutOfBoundsException from the list.
                return this.singleton.get(index);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Z")]
            [global::IKVM.Attributes.LineNumberTable(364)]
            public override bool contains(object element)
            {
                // Uses the list's equality check, so an equal but distinct object counts as
                // contained.
                return this.singleton.contains(element);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(new byte[] {
                161, 6, 142, 201
            })]
            public override global::com.intuit.cg.fs.fps.util.Container replace(object element)
            {
                // When an equal element is present, the result is a new Singleton of the passed
                // object, so an equal but different instance takes the old one's place. This
                // instance is not reused.
                if (this.singleton.contains(element))
                {
                    return global::com.intuit.cg.fs.fps.ml.common.Container.singletonList(element);
                }

                // With no equal element, replace falls back to add, and the result holds both
                // elements. For example, replacing 2 in a singleton of 1 gives a two-element
                // container.
                return this.add(element);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(new byte[] {
                161, 19, 142, 200
            })]
            public override global::com.intuit.cg.fs.fps.util.Container remove(object element)
            {
                // Equality comes from List.contains. A match returns the shared empty list;
                // otherwise this comes back unchanged.
                if (this.singleton.contains(element))
                {
                    return global::com.intuit.cg.fs.fps.ml.common.Container.emptyList();
                }

                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            [global::IKVM.Attributes.LineNumberTable(new byte[] {
                161, 32, 141, 217
            })]
            public override global::com.intuit.cg.fs.fps.util.Container addAll(global::java.lang.Iterable items)
            {
                // Uses the same probe as Empty.addAll: only whether items has a first element
                // decides the outcome. An Iterable with no elements returns this.
                if (items.iterator().hasNext())
                {
                    global::com.intuit.cg.fs.fps.ml.common.MutableListContainer.ensureInitialized();
                    return new global::com.intuit.cg.fs.fps.ml.common.MutableListContainer(this.singleton).addAll(items);
                }
                else
                {
                    return this;
                }
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            public override global::com.intuit.cg.fs.fps.util.Container sort(global::java.util.Comparator comparator)
            {
                // One element is already in order, so the comparator is never called.
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(421)]
            public override global::com.intuit.cg.fs.fps.ml.common.Container.Mode getMode()
            {
                // A Singleton is always IMMUTABLE; growing it yields a different container.
                return com.intuit.cg.fs.fps.ml.common.Container.Mode.immutableValue;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
            public override global::com.intuit.cg.fs.fps.util.Container immutable()
            {
                return this;
            }

            [global::IKVM.Attributes.HideFromJava]
            static Singleton()
            {
                // Forces Container's static constructor to run before Singleton is used.
                com.intuit.cg.fs.fps.ml.common.Container.TriggerStaticInit();
            }
        }
    }

    [global::IKVM.Attributes.Signature("<B:Ljava/lang/Object;>Lcom/intuit/cg/fs/fps/ml/common/Container<TB;>;")]
    public abstract partial class MapContainer : global::com.intuit.cg.fs.fps.ml.common.Container
    {
        /// <summary>
        /// Shared empty map-style container. The static constructor below sets it, and
        /// Container.emptyMap returns it.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/common/MapContainer<Ljava/lang/Object;>;")]
        internal static global::com.intuit.cg.fs.fps.ml.common.MapContainer EMPTY;

        /// <summary>
        /// These overrides narrow the return types to MapContainer, so chained calls on a map-style
        /// container keep their map type. The bridge methods below serve callers that hold only a
        /// Container.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        public abstract override global::com.intuit.cg.fs.fps.ml.common.MapContainer immutable();

        [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        public abstract override global::com.intuit.cg.fs.fps.ml.common.MapContainer remove(object obj);

        [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        public abstract override global::com.intuit.cg.fs.fps.ml.common.MapContainer replace(object obj);

        [global::IKVM.Attributes.Signature("(TB;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        public abstract override global::com.intuit.cg.fs.fps.ml.common.MapContainer add(object obj);

        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        public abstract override global::com.intuit.cg.fs.fps.ml.common.MapContainer addAll(global::java.lang.Iterable i);

        /// <summary>
        /// Key lookup that takes the place of positional get for map-style containers.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)TB;")]
        public abstract object get(string str);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [global::System.Runtime.CompilerServices.SpecialName]
        protected internal static new void TriggerStaticInit()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Comparator<TB;>;)Lcom/intuit/cg/fs/fps/ml/common/MapContainer<TB;>;")]
        [global::IKVM.Attributes.LineNumberTable(54)]
        public override global::com.intuit.cg.fs.fps.ml.common.MapContainer sort(global::java.util.Comparator comparator)
        {
            // Sorting is refused for every MapContainer: the call always throws
            // UnsupportedOperationException and never returns.
            string message = "Sort on map container, not supported.";
            global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
            throw new global::java.lang.UnsupportedOperationException(message);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        public MapContainer()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(I)TB;")]
        [global::IKVM.Attributes.LineNumberTable(29)]
        public override object get(int index)
        {
            // Positional access is refused whatever the index. Callers must look elements up with
            // get(string) instead.
            string message = "Container is implemented as a map; use lookup by key";
            global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
            throw new global::java.lang.UnsupportedOperationException(message);
        }

        /// <summary>
        /// Bridge that returns immutable() typed as Container, so callers holding the base type
        /// reach the MapContainer override. The five methods below do the same for sort, remove,
        /// replace, add and addAll.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        public virtual global::com.intuit.cg.fs.fps.ml.common.Container __n6b5b6b556f41ca32b752e589()
        {
            return this.immutable();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        public virtual global::com.intuit.cg.fs.fps.ml.common.Container __n6f75cb6bdfdd5f4961bbdc5a(global::java.util.Comparator c)
        {
            // Because MapContainer.sort always throws, this bridge also always throws
            // UnsupportedOperationException.
            return this.sort(c);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        public virtual global::com.intuit.cg.fs.fps.ml.common.Container __nc97a3c00eaa05a9894f48124(object obj)
        {
            return this.remove(obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        public virtual global::com.intuit.cg.fs.fps.ml.common.Container __na5f66f27dfc8e17eb1f92885(object obj)
        {
            return this.replace(obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        public virtual global::com.intuit.cg.fs.fps.ml.common.Container __n1f8ab4ed44b39fa53596e4ac(object obj)
        {
            return this.add(obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        public virtual global::com.intuit.cg.fs.fps.ml.common.Container __nc9937072fb657d6128ed3533(global::java.lang.Iterable i)
        {
            return this.addAll(i);
        }

        [global::IKVM.Attributes.LineNumberTable(24)]
        static MapContainer()
        {
            // Container's static initialization runs first, then EMPTY is created, so both shared
            // empty instances exist before emptyMap can return one.
            com.intuit.cg.fs.fps.ml.common.Container.TriggerStaticInit();
            com.intuit.cg.fs.fps.ml.common.MapContainer.EMPTY = new global::com.intuit.cg.fs.fps.ml.common.MapContainer.Empty((global::com.intuit.cg.fs.fps.ml.common.MapContainer.AccessMarker)null);
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.EnclosingMethod(null, null, null)]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
        internal class AccessMarker : global::java.lang.Object
        {
            internal AccessMarker()
            {
                throw null;
            }
        }
    }

    #pragma warning restore 1591
}
