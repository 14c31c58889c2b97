/*
 * Attribute that turns an optional Float into text, taking it from a supplier whenever the value
 * is read. Formatting of a present value is left to FloatAttribute.floatXmlRep; an empty optional
 * yields null.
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
    public class OptionalFloatAttribute : Attribute.Base {

        [Signature("Ljava/util/function/Supplier<Ljava/util/Optional<Ljava/lang/Float;>;>;")]
        private Supplier getter;

        [MethodImpl(MethodImplOptions.NoInlining), Signature("(Ljava/lang/String;Ljava/util/function/Supplier<Ljava/util/Optional<Ljava/lang/Float;>;>;)V"), LineNumberTable(new byte[] { 159, 165, 105, 103 })]
        public OptionalFloatAttribute(String name, Supplier getter) : base (name) {
            this.getter = getter;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 172, 113 })]
        public override String getValue() {
            Optional opt = (Optional) getter.get();
            // The Float is unboxed to a primitive float before formatting, so FloatAttribute's
            // float formatter decides the text.
            return opt.isPresent() ? FloatAttribute.floatXmlRep(((java.lang.Float)opt.get()).floatValue()) : null;
        }

    }

}
