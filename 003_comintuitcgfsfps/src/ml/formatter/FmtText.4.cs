/*
 * Configures a text operation node through its builder, which writes start, end, substitute and
 * operation straight into the product and checks them before handing it to the base build.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using System;
	
	
	public  sealed partial class FmtText:FmtOperationBase, FmtExpression
	{
		public   class Builder:FmtOperationBase.Builder
		{
			public virtual  FmtText.Builder  supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				// Start and end pass through the setters below, so a value of 0 is rejected; base
				// attributes are applied first.
				this.start(parseInt(atts.getValue(ATTR_START), 1));
				this.end(parseInt(atts.getValue(ATTR_END), - 1));
				this.substitute(atts.getValue(ATTR_SUBSTITUTE));
				return this;
			}
			
			public virtual  FmtText.Builder  operation(System.String value)
			{
				return (FmtText.Builder) base.operation((FmtOperation) (value != null?FmtTextOperation.fromString(value):FmtTextOperation.DEFAULT));
			}
			
			public virtual  FmtText.Builder  select(System.String value)
			{
				return (FmtText.Builder) base.select(value);
			}
			
			public virtual  FmtText.Builder  substitute(System.String value)
			{
				((FmtText) this.access()).substitute = value;
				return this;
			}
			
			public virtual  FmtText  build()
			{
				FmtText fmtText = (FmtText) this.access();
				// Ordering is checked only when both positions share a sign: start 3, end 2 fails,
				// start -2, end -3 fails, while start 2, end -1 passes.
				if ((fmtText.start > 0 && fmtText.end > 0 && fmtText.end < fmtText.start) || (fmtText.start < 0 && fmtText.end < 0 && fmtText.end < fmtText.start))
				{
					System.String msg = "Text end position is less than start position.";
                    throw new java.lang.IllegalStateException(msg);
				}
				
				// Calling equals on the constant means a null operation just skips the check;
				// select must parse as an int, e.g. "5" passes while "abc" or null fails, and the
				// NumberFormatException is wrapped.
				if (FmtTextOperation.MAX_LENGTH.equals((System.Object) fmtText.operation))
				{
					try
					{
						java.lang.Integer.parseInt(fmtText.select);
					}
					catch (java.lang.NumberFormatException ex)
					{
						System.String msg = "Text operation 'maxLength' required an integer length in 'select' attribute";
                        throw new java.lang.IllegalStateException(msg, ex);
					}
				}
				
				// The same integer rule applies to zeroPad, checked before the base build runs.
				if (FmtTextOperation.ZERO_PAD.equals((System.Object) fmtText.operation))
				{
					try
					{
						java.lang.Integer.parseInt(fmtText.select);
					}
					catch (java.lang.NumberFormatException ex)
					{
						System.String msg = "Text operation 'zeroPad' required an integer length in 'select' attribute";
                        throw new java.lang.IllegalStateException(msg, ex);
					}
				}
				return (FmtText) base.build();
			}
			
			public virtual  FmtText.Builder  start(int value)
			{
				// Zero is rejected here rather than at build, so the failure surfaces at the call
				// that set it.
				if (value == 0)
				{
					System.String msg = "Text start position can not be 0.";
                    throw new java.lang.IllegalStateException(msg);
				}
				
				((FmtText) this.access()).start = value;
				return this;
			}
			
			public virtual  FmtText.Builder  end(int value)
			{
				if (value == 0)
				{
					System.String msg = "Text end position can not be 0.";
                    throw new java.lang.IllegalStateException(msg);
				}
				
				((FmtText) this.access()).end = value;
				return this;
			}
			
			protected internal Builder(FmtText product):base(product)
			{
			}
			
			public  FmtText.Builder  operation(FmtTextOperation value)
			{
				return (FmtText.Builder) base.operation((FmtOperation) value);
			}
		}
	}
}
