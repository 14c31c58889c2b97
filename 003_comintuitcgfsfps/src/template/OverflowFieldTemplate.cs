/*
 * Wraps another field template so that a value longer than the field's maximum length is not
 * written as it is. Instead, the full value is stored on the form as a FieldOverflowModel
 * statement, and the field itself shows a see-statement text. Values within the limit pass
 * straight through to the wrapped template.
 */
using System;
using System.Runtime.CompilerServices;

using com.intuit.cg.fs.fps.format;
using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.statement;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.intuit.cg.fs.fps.template
{
	
	public class OverflowFieldTemplate : ProxyFieldTemplate
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort) 43)]
		private string getSeeStatementText()
		{
            // Builds See, then the description, then Statement; e.g. a description of Wages gives
            // See Wages Statement.
            java.lang.StringBuffer buffer = new java.lang.StringBuffer("See ");

            buffer.append(getDescription());
			buffer.append(" Statement");
			
			return new java.lang.StringBuilder().append(buffer).ToString();
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 164, 105 })]
        public OverflowFieldTemplate(FieldTemplate actual)
			: base(actual)
		{
		}

		
		/// <summary> Overridden to check for overflow length </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 159, 170, 103, 137, 142, 208})]
		public override bool addValue(PdfFormModel formModel, string value)
		{
			int length = java.lang.String.instancehelper_length(value);
			
			// A value exactly at the maximum still fits; only strictly longer values overflow.
			if (length > getMaxLen())
			{
				formModel.addStatement(new FieldOverflowModel(formModel, this, value));
				
				return base.addValue(formModel, getSeeStatementText());
			}
			
			return base.addValue(formModel, value);
		}
	}
}
