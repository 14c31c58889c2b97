/*
 * Lazy wraps a supplier so that its value is computed on the first get call and then returned
 * again without running the supplier a second time. The holder field starts as an
 * InitializingSupplier, and that supplier routes the first call through evaluateOnFirstUse into
 * the synchronized evaluate method. evaluate runs the wrapped supplier and swaps holder for a
 * Holder that keeps the result. Each later get reads that stored value straight from the Holder,
 * without taking the lock.
 */
using System;

namespace com.intuit.cg.fs.fps.util
{
    [global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Ljava/lang/Object;Ljava/util/function/Supplier<TT;>;")]
    public class Lazy : global::java.lang.Object, global::java.util.function.Supplier
    {

        /// <summary>
        /// Either the InitializingSupplier set by the constructor, or the Holder that evaluate puts
        /// in its place after the first successful evaluation; get delegates to whichever one is
        /// present.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/function/Supplier<TT;>;")]private global::java.util.function.Supplier holder;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>(Ljava/util/function/Supplier<TT;>;)Lcom/intuit/cg/fs/fps/util/Lazy<TT;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(28)]
        public static global::com.intuit.cg.fs.fps.util.Lazy of(global::java.util.function.Supplier init)
        {
            // The constructor is private, so this factory is the only way to build a Lazy.
            return new global::com.intuit.cg.fs.fps.util.Lazy(init);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/function/Supplier<TT;>;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 159, 104, 114 })]
        private Lazy(global::java.util.function.Supplier init)
            : base()
        {
            // The initial supplier keeps both this instance and init, so its get can call back
            // into evaluate with the original supplier.
            this.holder = new InitializingSupplier(this, init);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/function/Supplier<TT;>;)TT;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 182, 178, 178 })]
        private object evaluate(global::java.util.function.Supplier init)
        {
            // evaluate locks on the instance, and this check keeps init from running twice. For
            // example, if two threads both reach the InitializingSupplier before the swap, the
            // second one to get the lock finds a Holder and returns the first thread's value.
            if (!(holder is global::com.intuit.cg.fs.fps.util.Lazy.Holder)) {
                // If init.get() throws, holder stays the InitializingSupplier and the next get
                // tries again. A null result is still wrapped in a Holder, so it counts as
                // evaluated.
                holder = new global::com.intuit.cg.fs.fps.util.Lazy.Holder(init.get(), null);
            }

            return holder.get();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Private)]
        [global::IKVM.Attributes.LineNumberTableAttribute(18)]
        private object evaluateOnFirstUse(global::java.util.function.Supplier init)
        {
            // Only InitializingSupplier.get calls this, which lets the nested class reach the
            // private evaluate.
            return evaluate(init);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()TT;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(34)]
        public virtual object get()
        {
            // No lock is taken here. Before the first evaluation this call goes through
            // InitializingSupplier into evaluate; after it, the call reads the Holder's stored
            // value.
            return holder.get();
        }

        [global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
        [global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>Ljava/lang/Object;Ljava/util/function/Supplier<TT;>;")]
        internal class Holder : global::java.lang.Object, global::java.util.function.Supplier
        {

            /// <summary>
            /// The evaluated result, fixed when the Holder is constructed; it may be null.
            /// </summary>
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)][global::IKVM.Attributes.SignatureAttribute("TT;")]private object value;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(TT;)V")]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 5, 104, 103 })]
            private Holder(object value)
                : base()
            {
                {
                this.value = value;
                    return;
                }
            }

            [global::IKVM.Attributes.SignatureAttribute("()TT;")]
            public virtual object get()
            {
                // Returns the stored value and never calls the original supplier.
                return value;
            }

            /// <summary>
            /// evaluate calls this overload with null for access; the parameter's type only selects
            /// this constructor over the private one.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::IKVM.Attributes.LineNumberTableAttribute(50)]
            internal Holder(object value, global::com.intuit.cg.fs.fps.util.Lazy.SyntheticAccess access)
                : this(value)
            {
            }
        }

        /// <summary>
        /// Used only as a parameter type on the Holder constructor; evaluate passes null rather
        /// than creating an instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.EnclosingMethodAttribute("com.intuit.cg.fs.fps.util.Lazy", "of", "(Ljava/util/function/Supplier;)Lcom/intuit/cg/fs/fps/util/Lazy;")]
        internal class SyntheticAccess : global::java.lang.Object
        {

            internal SyntheticAccess()
                : base()
            {
                throw null;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class InitializingSupplier : global::java.util.function.Supplier
        {
            /// <summary>
            /// The Lazy whose holder gets replaced when this supplier is first used.
            /// </summary>
            private readonly global::com.intuit.cg.fs.fps.util.Lazy owner;
            /// <summary>
            /// The caller's supplier, passed on unchanged to evaluate.
            /// </summary>
            private readonly global::java.util.function.Supplier init;

            internal InitializingSupplier(global::com.intuit.cg.fs.fps.util.Lazy owner, global::java.util.function.Supplier init)
            {
                this.owner = owner;
                this.init = init;
            }

            public object get()
            {
                // Each call re-enters evaluate, which returns the stored value if another thread
                // already finished the evaluation.
                return owner.evaluateOnFirstUse(init);
            }
        }
    }
}
