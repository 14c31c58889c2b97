/*
 * Builds an FmtBoolean, a sealed FmtOperationBase whose operation is an FmtBooleanOperation given
 * either directly or as a string. Each setter stores the value through the base builder and
 * returns the same Builder, so calls can be chained.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Modifiers = IKVM.Attributes.Modifiers;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using XmlVisitor = com.intuit.cg.fs.fps.ml.xml.XmlVisitor;

	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.formatter.FmtExpression"
	})]
	[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanValue;Lcom/intuit/cg/fs/fps/ml/formatter/FmtBoolean;>;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanValue;>;")]
	public sealed class FmtBoolean : FmtOperationBase, FmtExpression, XmlElement, Content
	{
		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtBoolean;Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanValue;>;")]
		public sealed class Builder : FmtOperationBase.Builder
		{
			[LineNumberTable(new byte[]
			{
				83,
				119
			})]
			public Builder operation(string value)
			{
				// A null string is mapped to FmtBooleanOperation.NONE and never reaches
				// fromString; any other string is parsed by fromString.
				base.operation((value != null) ? FmtBooleanOperation.fromString(value) : FmtBooleanOperation.NONE);
				return this;
			}

			[LineNumberTable(new byte[]
			{
				71,
				105
			})]
			protected internal Builder(FmtBoolean product) : base(product)
			{
			}

			/// <summary>
			/// Unlike the string overload, this passes the value to the base builder without any
			/// check.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				76,
				104
			})]
			public Builder operation(FmtBooleanOperation value)
			{
				base.operation(value);
				return this;
			}

			/// <summary>
			/// Takes the string form but returns the base Builder type; the call inside binds to
			/// the string overload, so a null here also becomes FmtBooleanOperation.NONE.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(117)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public FmtOperationBase.Builder operationBridge(string str)
			{
				return operation(str);
			}
		}
	}
}
