/*
 * Represents the multiply element of the formatter markup as a numeric group whose value is the
 * product of its child expressions. Instances come from builder(), either filled by markup parsing
 * or by create() with numbers supplied directly, and building rejects an empty group. evaluate
 * runs each child against the same input and contexts from left to right and folds their results
 * pairwise. The fold goes through two nested function objects passed to flatMapAsNumber. The leaf
 * multiply step turns a null operand into FmtNumericResult.iue instead of throwing. The remaining
 * public members pass straight to the base class.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using System.Runtime.CompilerServices;

	using IKVM.Attributes;

	using Modifiers = global::IKVM.Attributes.Modifiers;

	public sealed class FmtMultiply : FmtNumericGroup
	{
		public const string TAG = "multiply";

		[LineNumberTable(33)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder()
		{
			// Each call wraps a new, empty FmtMultiply, so builders never share a product.
			return new Builder(new FmtMultiply());
		}

		[LineNumberTable(new byte[] { 159, 165, 102, 144, 9, 198 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FmtMultiply create(params FmtNumeric[] expressions)
		{
			// Adds the numbers in argument order, then builds. With no arguments, build() throws
			// IllegalStateException because the group is empty. A null array fails at its Length
			// read.
			Builder multiplyBuilder = builder();
			FmtNumeric[] array = expressions;
			int num = array.Length;
			int num2 = 0;
			while (true)
			{
				if (num2 >= num)
				{
					break;
				}
				FmtNumeric expression = array[num2];
				multiplyBuilder.expression(expression);
				num2++;
			}
			// The build result is cast to FmtMultiply, which holds because builder() always wraps
			// a FmtMultiply.
			return (FmtMultiply)(object)multiplyBuilder.build();
		}

		[LineNumberTable(new byte[] { 159, 180, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FmtMultiply()
			: base("multiply")
		{
		}

		/// <summary>
		/// A null operand on either side yields iue rather than an exception. Otherwise BigDecimal
		/// multiplication is exact, and the result's scale is the sum of both scales; for example,
		/// 1.5 × 2.00 gives 3.000.
		/// </summary>
		[LineNumberTable(new byte[] { 8, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static FmtResult multiply(global::java.math.BigDecimal b, global::java.math.BigDecimal c)
		{
			if (b == null || c == null)
			{
				return FmtNumericResult.iue;
			}
			return FmtNumericResult.of(b.multiply(c));
		}

		[LineNumberTable(51)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static FmtResult multiplyResult(FmtResult fmtResult0, global::java.math.BigDecimal bigNum1)
		{
			return fmtResult0.flatMapAsNumber((global::java.util.function.Function)(object)new MultiplyByNumberFunction(bigNum1));
		}

		[LineNumberTable(51)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static FmtResult multiplyNumbers(global::java.math.BigDecimal bigNum1, global::java.math.BigDecimal num0)
		{
			// Argument order matters only for the call: num0 is the accumulated value and bigNum1
			// is the new child's, so multiply receives (accumulated, new).
			return multiply(num0, bigNum1);
		}

		[LineNumberTable(new byte[] { 159, 187, 154, 144, 98, 122, 242, 60, 230, 70 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override FmtResult evaluate(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
		{
			// Reading element 0 needs at least one expression, which build() enforces. With
			// exactly one expression, its result is returned unchanged, with no numeric conversion
			// or null check.
			FmtResult fmtResult = ((FmtExpression)expressions.get(0)).evaluate(input, inCtx, outCtx);
			int i = 1;
			while (true)
			{
				if (i >= expressions.size())
				{
					break;
				}
				// The current accumulated result is copied so that the function built in this step
				// keeps it even after fmtResult is reassigned below.
				FmtResult fmtResult2 = fmtResult;
				FmtResult fmtResult0 = ((FmtExpression)expressions.get(i)).evaluate(input, inCtx, outCtx);
				// The new child's result is unwrapped first, then the accumulated one. Trace for
				// children valued 2, 3 and 4: the step at i=1 yields 2 × 3 = 6, and the step at
				// i=2 yields 6 × 4 = 24. A non-numeric or failed result is handled by
				// flatMapAsNumber, not by this loop.
				fmtResult = fmtResult0.flatMapAsNumber((global::java.util.function.Function)(object)new MultiplyByResultFunction(fmtResult2));
				i++;
			}
			return fmtResult;
		}

		[LineNumberTable(17)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			return base.getChildElements();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(17)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public override FmtResult format(string str, global::com.intuit.cg.fs.fps.context.InputContext ic, global::com.intuit.cg.fs.fps.context.OutputContext oc)
		{
			return base.format(str, ic, oc);
		}

		/// <summary>
		/// This and every following member up to Builder calls the same-named base member with the
		/// same arguments and returns its result unchanged.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>0|getPrefixNamespace", "()Ljava.util.Optional;")]
		public global::java.util.Optional getPrefixNamespace()
		{
			return base.getPrefixNamespace();
		}

		[NameSig("<accessstub>1|getDefaultNamespace", "()Ljava.util.Optional;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public global::java.util.Optional getDefaultNamespace()
		{
			return base.getDefaultNamespace();
		}

		[NameSig("<accessstub>2|getNamespaces", "()Lcom.intuit.cg.fs.fps.util.Container;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public global::com.intuit.cg.fs.fps.util.Container getNamespaces()
		{
			return base.getNamespaces();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>3|getProcessingInstructions", "()Lcom.intuit.cg.fs.fps.util.Container;")]
		public global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
		{
			return base.getProcessingInstructions();
		}

		[NameSig("<accessstub>4|getTextContent", "()Ljava.util.Optional;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public global::java.util.Optional getTextContent()
		{
			return base.getTextContent();
		}

		[NameSig("<accessstub>5|getSuppliedAttribute", "(Ljava.lang.String;)Ljava.util.Optional;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public global::java.util.Optional getSuppliedAttribute(string name)
		{
			return base.getSuppliedAttribute(name);
		}

		[NameSig("<accessstub>6|collectAttributes", "(Lcom.intuit.cg.fs.fps.ml.common.AttributeCollector;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector h)
		{
			base.collectAttributes(h);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>7|isImmutable", "()Z")]
		public bool isImmutable()
		{
			return base.isImmutable();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>8|getChildElement", "(Ljava.lang.String;)Ljava.util.Optional;")]
		public global::java.util.Optional getChildElement(string s2)
		{
			return base.getChildElement(s2);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>9|accept", "(Lcom.intuit.cg.fs.fps.ml.xml.XmlVisitor;)Z")]
		public bool accept(global::com.intuit.cg.fs.fps.ml.xml.XmlVisitor s3)
		{
			return base.accept(s3);
		}

		[NameSig("<accessstub>10|serialize", "(Lcom.intuit.cg.fs.fps.ml.common.XmlStreamHandler;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public void serialize(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler farg0)
		{
			base.serialize(farg0);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>11|serializeTextContent", "(Lcom.intuit.cg.fs.fps.ml.common.XmlStreamHandler;)V")]
		public void serializeTextContent(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler s3)
		{
			base.serializeTextContent(s3);
		}

		[NameSig("<accessstub>12|serializeChildren", "(Lcom.intuit.cg.fs.fps.ml.common.XmlStreamHandler;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public void serializeChildren(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler s3)
		{
			base.serializeChildren(s3);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>13|toXml", "()Ljava.lang.String;")]
		public string toXml()
		{
			return base.toXml();
		}

		[NameSig("<accessstub>14|writeXml", "(Ljava.io.OutputStream;Z)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public void writeXml(global::java.io.OutputStream s1, bool s2)
		{
			base.writeXml(s1, s2);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>15|createWriteHandler", "(Ljava.io.OutputStream;Z)Lcom.intuit.cg.fs.fps.ml.common.XmlStreamHandler;")]
		public global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(global::java.io.OutputStream s1, bool s2)
		{
			return base.createWriteHandler(s1, s2);
		}

		/// <summary>
		/// Adds nothing to NumericGroupBuilder; its constructor is protected internal, so outside
		/// code gets one through FmtMultiply.builder().
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$NumericGroupBuilder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtMultiply;Lcom/intuit/cg/fs/fps/ml/formatter/FmtMultiply$Builder;>;")]
		public class Builder : NumericGroupBuilder
		{
			[LineNumberTable(new byte[] { 17, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal Builder(FmtMultiply product)
				: base(product)
			{
			}
		}

		/// <summary>
		/// Captures the result accumulated before the current child. Its apply receives that
		/// child's number and continues through multiplyResult.
		/// </summary>
		[SpecialName]
		private sealed class MultiplyByResultFunction : global::System.Object, global::java.util.function.Function
		{
			internal MultiplyByResultFunction(FmtResult farg0)
			{
				fmtResult0 = farg0;
			}

			public object apply(object farg0)
			{
				return FmtMultiply.multiplyResult(fmtResult0, (global::java.math.BigDecimal)farg0);
			}

			[SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function farg0)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, farg0);
			}

			[SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function farg0)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, farg0);
			}

			private readonly FmtResult fmtResult0;
		}

		/// <summary>
		/// Captures the current child's number. Its apply receives the accumulated number and
		/// finishes the step through multiplyNumbers.
		/// </summary>
		[SpecialName]
		private sealed class MultiplyByNumberFunction : global::System.Object, global::java.util.function.Function
		{
			internal MultiplyByNumberFunction(global::java.math.BigDecimal bigNum1)
			{
				this.bigNum1 = bigNum1;
			}

			public object apply(object farg0)
			{
				return FmtMultiply.multiplyNumbers(bigNum1, (global::java.math.BigDecimal)farg0);
			}

			[SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function farg0)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, farg0);
			}

			[SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function farg0)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, farg0);
			}

			private readonly global::java.math.BigDecimal bigNum1;
		}
	}
}
