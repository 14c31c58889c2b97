/*
 * Attribute whose text comes from an OptionalInt supplier queried on every read. A present int is
 * written in decimal; an empty one gives null.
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
    public class OptionalIntAttribute : Attribute.Base {

        [Signature("Ljava/util/function/Supplier<Ljava/util/OptionalInt;>;")]
        private Supplier getter;

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/String;Ljava/util/function/Supplier<Ljava/util/OptionalInt;>;)V"), LineNumberTable(new byte[] { 159, 165, 105, 103 })]
        public OptionalIntAttribute(String name, Supplier getter) : base (name) {
            this.getter = getter;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 172, 113 })]
        public override String getValue() {
            OptionalInt opt = (OptionalInt) getter.get();
            // Example: OptionalInt.of(-7) gives "-7", and OptionalInt.empty() gives null.
            return opt.isPresent() ? java.lang.Integer.toString(opt.getAsInt()) : null;
        }

    }

}
