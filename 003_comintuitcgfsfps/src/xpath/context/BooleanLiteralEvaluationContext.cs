/*
 * Represents a boolean literal during XPath-style evaluation using two shared instances. The
 * static constructor builds both, TRUE and FALSE expose them, and valueOf chooses between them, so
 * callers reuse these objects rather than constructing their own through the private constructor.
 * The literal converts to the string "true" or "false", to an Integer 1 or 0, and to a Boolean. It
 * compares equal to any single context whose Boolean conversion has the same value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.xpath.context
{
    [SourceFile("BooleanLiteralEvaluationContext.java")]
    public partial class BooleanLiteralEvaluationContext : LiteralEvaluationContext
    {
        /// <summary>
        /// Returns ijd, which the static constructor built with true.
        /// </summary>
        [ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static BooleanLiteralEvaluationContext TRUE
        {
            [HideFromJava]
            get
            {
                return ijd;
            }
        }

        [ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static BooleanLiteralEvaluationContext FALSE
        {
            [HideFromJava]
            get
            {
                return ije;
            }
        }

        /// <summary>
        /// Maps true to ijd and false to ije, the two instances built in the static constructor;
        /// for example, valueOf(false) returns the same object as FALSE.
        /// </summary>
        public static BooleanLiteralEvaluationContext valueOf(bool value)
        {
            int flag = value ? 1 : 0;
            BooleanLiteralEvaluationContext result;
            if (flag == 0)
            {
                result = ije;
            }
            else
            {
                result = ijd;
            }

            return result;
        }

        [LineNumberTable(28)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getAsString()
        {
            // Produces the lowercase text "true" or "false".
            return java.lang.Boolean.toString(value);
        }

        [LineNumberTable(new byte[]
        {
            159,
            138,
            66,
            104,
            103
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BooleanLiteralEvaluationContext(bool value)
        {
            int flag = value ? 1 : 0;
            this.value = (flag != 0);
        }

        [LineNumberTable(34)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.Number getAsNumber()
        {
            // Returns an Integer, not a Double, so TRUE gives 1 and FALSE gives 0.
            return java.lang.Integer.valueOf(value ? 1 : 0);
        }

        [LineNumberTable(40)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.Boolean getAsBoolean()
        {
            return java.lang.Boolean.valueOf(value);
        }

        public override bool isBoolean()
        {
            return true;
        }

        [LineNumberTable(new byte[] { 2, 103 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override bool equalTo(SingleEvaluationContext other)
        {
            // Compares through the other context's Boolean conversion; for example, a string
            // literal "1" converts to true, so it equals TRUE here.
            java.lang.Boolean asBoolean = other.getAsBoolean();

            // A null conversion means the other side has no boolean meaning, so the result is
            // false rather than an exception.
            return asBoolean == null || asBoolean.booleanValue() != value ? false : true;
        }

        [LineNumberTable(59)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return getAsString();
        }

        [LineNumberTable(65)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals(object other)
        {
            return base.equals(other);
        }

        [LineNumberTable(71)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            return base.hashCode();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(9)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override EvaluationContext getAttribute(string str)
        {
            return base.getAttribute(str);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(9)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override EvaluationContext applyStep(string str)
        {
            return base.applyStep(str);
        }

        /// <summary>
        /// Empty body; calling it forces the static constructor to run first, so TRUE and FALSE are
        /// assigned before use.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {

        }

        [LineNumberTable(new byte[]
        {
            159,
            140,
            165,
            107
         })]
        static BooleanLiteralEvaluationContext()
        {
            // iiu runs before the two instances are built, so whatever it prepares exists when
            // each constructor executes.
            LiteralEvaluationContext.iiu();
            ijd = new BooleanLiteralEvaluationContext(true);
            ije = new BooleanLiteralEvaluationContext(false);
        }
    }
}
