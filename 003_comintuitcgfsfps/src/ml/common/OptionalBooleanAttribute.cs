/*
 * Attribute that renders an optional Boolean as text, fetched from a supplier on each read. A
 * present value gives "true" or "false"; an empty optional gives null.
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
    public class OptionalBooleanAttribute : Attribute.Base {

        [Signature("Ljava/util/function/Supplier<Ljava/util/Optional<Ljava/lang/Boolean;>;>;")]
        private Supplier getter;

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/String;Ljava/util/function/Supplier<Ljava/util/Optional<Ljava/lang/Boolean;>;>;)V"), LineNumberTable(new byte[] { 159, 165, 105, 103 })]
        public OptionalBooleanAttribute(String name, Supplier getter) : base (name) {
            this.getter = getter;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 172, 113 })]
        public override String getValue() {
            // Fetching once into opt keeps the isPresent check and the get on the same optional,
            // since a second supplier call could return a different one.
            Optional opt = (Optional) getter.get();
            return opt.isPresent() ? ((java.lang.Boolean)opt.get()).toString() : null;
        }

    }

}
