/*
 * Attribute whose value comes from a supplier of an optional object, read afresh each time
 * getValue is called. An empty optional yields null; a present value yields its toString() text.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using java.io;
using java.net;
using java.util;
using java.util.concurrent.atomic;
using java.util.function;
using cli = System;

namespace com.intuit.cg.fs.fps.ml.common {
    public class OptionalAttribute : Attribute.Base {

        [Signature("Ljava/util/function/Supplier<Ljava/util/Optional<+Ljava/lang/Object;>;>;")]
        private Supplier getter;

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/String;Ljava/util/function/Supplier<Ljava/util/Optional<+Ljava/lang/Object;>;>;)V"), LineNumberTable(new byte[] { 159, 166, 105, 103 })]
        public OptionalAttribute(String name, Supplier getter) : base (name) {
            this.getter = getter;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(31)]
        public override String getValue() {
            // Example: Optional.of(12) gives "12"; Optional.empty() gives null through
            // orElse(null) and the null default of Objects.toString.
            return Objects.toString(((Optional) getter.get()).orElse(null), null);
        }

    }

}
