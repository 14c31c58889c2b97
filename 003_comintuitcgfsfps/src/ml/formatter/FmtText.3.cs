/*
 * Holds the builder for a text formatter operation that works on a span between a start position
 * and an end position. Attribute values from an element are read into start, end and substitute,
 * and each setter returns the builder so calls can be chained. Zero positions are refused as soon
 * as they are set, so build only has to check ordering before handing off to the base builder.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtExpression" })]
	[IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<Lcom/intuit/cg/fs/fps/" + "ml/formatter/FmtTextValue;Lcom/intuit/cg/fs/fps/ml/formatter/FmtText;>;Lcom/intuit/" +
		"cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtTextValue;" +
		">;")]
	public sealed partial class FmtText : FmtOperationBase, FmtExpression, XmlElement, Content
	{
		[IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$Builder<Lcom/intuit/cg" +
			"/fs/fps/ml/formatter/FmtText;Lcom/intuit/cg/fs/fps/ml/formatter/FmtTextValue;>;")]
		public class Builder : FmtOperationBase.Builder
		{
			[LineNumberTable(new byte[] { 160, 103, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal Builder(FmtText product)
				: base(product)
			{
			}

			[LineNumberTable(new byte[] { 160, 110, 104 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder select(string value)
			{
				base.select(value);
				return this;
			}

			[LineNumberTable(new byte[] { 160, 143, 104, 120, 120, 114 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				// parseInt is given 1 for start and -1 for end as fallback values; that default
				// pair passes the checks in build because the two signs differ.
				start(Content.Builder.parseInt(atts.getValue(FmtText.ATTR_START), 1));
				end(Content.Builder.parseInt(atts.getValue(FmtText.ATTR_END), -1));
				substitute(atts.getValue(FmtText.ATTR_SUBSTITUTE));
				return this;
			}

			[LineNumberTable(new byte[] { 160, 122, 131, 144, 113 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder start(int value)
			{
				// Refusing zero means every stored position is either positive or negative, which
				// the sign-based checks in build depend on.
				if (value == 0)
				{
					string message = "Text start position can not be 0.";
					throw new IllegalStateException(message);
				}
				((FmtText)access()).start = value;
				return this;
			}

			[LineNumberTable(new byte[] { 160, 132, 131, 144, 113 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder end(int value)
			{
				if (value == 0)
				{
					string message = "Text end position can not be 0.";
					throw new IllegalStateException(message);
				}
				((FmtText)access()).end = value;
				return this;
			}

			[LineNumberTable(new byte[] { 160, 152, 104 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder operation(FmtTextOperation value)
			{
				base.operation((FmtOperation)value);
				return this;
			}

			[LineNumberTable(new byte[] { 160, 159, 119 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder operation(string value)
			{
				// A null name selects REPLACE instead of being passed to fromString.
				base.operation((FmtOperation)((value != null) ? FmtTextOperation.fromString(value) : FmtTextOperation.REPLACE));
				return this;
			}

			[LineNumberTable(new byte[] { 160, 116, 113 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder substitute(string value)
			{
				((FmtText)access()).substitute = value;
				return this;
			}

			[Throws(new string[] { "java.lang.IllegalStateException" })]
			[LineNumberTable(new byte[]
			{
				160, 166, 172, 159, 1, 144, 159, 1,
				176
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FmtText build()
			{
				FmtText text = (FmtText)access();
				// Ordering is checked only when both positions have the same sign: start 5 with
				// end 3 fails here, start -2 with end -4 fails in the next check, and start 3 with
				// end -1 passes both.
				if (text.start > 0 && text.end > 0 && text.end < text.start)
				{
					string message = "Text end position is less than start position.";
					throw new IllegalStateException(message);
				}
				if (text.start < 0 && text.end < 0 && text.end < text.start)
				{
					string message = "Text end position is less than start position.";
					throw new IllegalStateException(message);
				}
				return (FmtText)base.build();
			}
		}
	}
}
