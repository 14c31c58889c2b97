/*
 * Builder for a single boolean operation node, letting the operation be set from a string name or
 * from a FmtBooleanOperation value.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using System;
	
	
	public  sealed class FmtBoolean:FmtOperationBase, FmtExpression
	{
		public sealed   class Builder:FmtOperationBase.Builder
		{
			public  FmtBoolean.Builder  operation(System.String value)
			{
				// A null name selects FmtBooleanOperation.DEFAULT; the cast lets calls keep
				// chaining on this builder type.
				return (FmtBoolean.Builder) base.operation((FmtOperation) (value != null?FmtBooleanOperation.fromString(value):FmtBooleanOperation.DEFAULT));
			}
			
			protected internal Builder(FmtBoolean product):base(product)
			{
			}
			
			public  FmtBoolean.Builder  operation(FmtBooleanOperation value)
			{
				return (FmtBoolean.Builder) base.operation((FmtOperation) value);
			}
		}
	}
}
