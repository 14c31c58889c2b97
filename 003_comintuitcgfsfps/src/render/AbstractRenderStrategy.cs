/*
 * Provides the shared base for form renderers. It holds the form model being rendered and a list
 * of statements, and leaves every text, checkbox, image, barcode, drawing, page and close
 * operation abstract for subclasses. Checksum and print options are read through to the form on
 * each call rather than stored. Statements are appended with addStatement and read back with
 * getStatements, filtered by location. Page numbering is fixed at a single page here and its
 * setters do nothing, so subclasses that track pages must override them.
 */
using System;
using System.Runtime.CompilerServices;

using Console = System.Console;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using Runtime = IKVM.Runtime;

namespace com.intuit.cg.fs.fps.render
{
	
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {"com.intuit.cg.fs.fps.render.RenderStrategy"})]
	public abstract class AbstractRenderStrategy : global::java.lang.Object, RenderStrategy, com.intuit.cg.fs.fps.api.pdf.LegacyFormWriter
	{
		// Form model given to the constructor; the checksum and print options are read from it.
		[global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers) 18)]
		private com.intuit.cg.fs.fps.model.LegacyFormModel form;
		
		// Statements collected by addStatement, kept in the order they were added.
		[global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/statement/Statement;>;")]
		private com.intuit.cg.fs.fps.ml.common.Container statements;
		
		// Each add method returns a bool for the field it is given; NonRenderer returns false from
		// all of them.
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addText(com.intuit.cg.fs.fps.template.FieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.PdfJustification p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addCombText(com.intuit.cg.fs.fps.template.CombFieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.PdfJustification p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addMultiLineText(com.intuit.cg.fs.fps.template.MultiLineFieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.PdfJustification p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addChainedText(com.intuit.cg.fs.fps.template.ChainedFieldTemplate p0, System.String p1, int p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addCheckmark(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate p0, bool p1, com.intuit.cg.fs.fps.api.pdf.PdfJustification p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addCheckEllipse(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate p0, bool p1, com.intuit.cg.fs.fps.api.pdf.PdfJustification p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addCheckRectangle(com.intuit.cg.fs.fps.template.CheckboxFieldTemplate p0, bool p1, com.intuit.cg.fs.fps.api.pdf.PdfJustification p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addImage(com.intuit.cg.fs.fps.template.TextFieldTemplate p0, global::java.awt.Image p1);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addImage(com.intuit.cg.fs.fps.template.TextFieldTemplate p0, byte[] p1);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addBarcodeQR(com.intuit.cg.fs.fps.template.TextFieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addBarcode25(com.intuit.cg.fs.fps.template.TextFieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addBarcode39(com.intuit.cg.fs.fps.template.TextFieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions p2);
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addBarcode417(com.intuit.cg.fs.fps.template.TextFieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract bool addBarcodePostnet(com.intuit.cg.fs.fps.template.TextFieldTemplate p0, System.String p1, com.intuit.cg.fs.fps.api.pdf.BarcodeOptions p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract void  drawBox(com.intuit.cg.fs.fps.template.FieldTemplate p0, float p1);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract void  drawUnderline(com.intuit.cg.fs.fps.template.FieldTemplate p0, float p1, float p2);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract void  drawWatermark(com.intuit.cg.fs.fps.api.pdf.Watermark p0);
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract void  drawWatermark(com.intuit.cg.fs.fps.template.FieldTemplate p0, System.String p1);
		
		// Implementations may return null; NonRenderer does.
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract global::java.util.List getPages();
		
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract void  tableOverflowed(com.intuit.cg.fs.fps.model.LegacyFormModel p0, com.intuit.cg.fs.fps.model.LegacyTableModel p1, com.intuit.cg.fs.fps.statement.TableOverflowStatement p2);
        
		// Returns a count. SamePagOverfloweRenderer treats the base result as the number of pages
		// saved, and NonRenderer returns 0.
		[global::IKVM.Attributes.HideFromJavaAttribute((global::IKVM.Attributes.HideFromJavaFlags) (8 | 4 | 2))]
		public abstract int close();
		
		// Stores the form as given and starts with an empty statements container, so getStatements
		// works before any statement is added.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 159, (byte) 171, (byte) 104, (byte) 103, (byte) 107})]
		public AbstractRenderStrategy(com.intuit.cg.fs.fps.model.LegacyFormModel form)
		{
			this.form = form;
			statements = com.intuit.cg.fs.fps.ml.common.Container.emptyList();
		}
        
		public virtual com.intuit.cg.fs.fps.model.LegacyFormModel getForm()
		{
			return form;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort) 47)]
		public virtual com.intuit.cg.fs.common.Checksum getDocumentChecksum()
		{
			// Read through to the form on every call, so the result reflects the form's current
			// value.
			return form.getDocumentChecksum();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort) 53)]
		public virtual com.intuit.cg.fs.fps.api.PrintOptions getPrintOptions()
		{
			// Also read through to the form rather than cached.
			return form.getPrintOptions();
		}
		
		// No-op; the value is dropped, because getCurrentPageNumber is fixed.
		public virtual void  setCurrentPageNumber(int currentPageNumber)
		{
		}
		
		public virtual int getCurrentPageNumber()
		{
			// Always 1 here, so callers see every form as page one.
			return 1;
		}
		
		public virtual int getTotalPageCount()
		{
			// Always 1, paired with the no-op setter below.
			return 1;
		}
		
		public virtual void  setTotalPageCount(int totalPageCount)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 35, (byte) 114})]
		public virtual void  addStatement(com.intuit.cg.fs.fps.statement.Statement statement)
		{
		    // Appends in call order. The field takes whatever container add returns, so this works
		    // whether add changes the list in place or returns a new one.
		    this.statements = (com.intuit.cg.fs.fps.ml.common.Container) this.statements.add((object) statement);
        }
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/intuit/cg/fs/fps/statement/StatementLocation;)Lcom/intuit/cg/fs/fps/ml/common/Contai" + "ner<Lcom/intuit/cg/fs/fps/statement/Statement;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{ (byte) 41, (byte) 134, (byte) 159, (byte) 1, (byte) 140, (byte) 136, (byte) 130})]
		public virtual com.intuit.cg.fs.fps.ml.common.Container getStatements(com.intuit.cg.fs.fps.statement.StatementLocation location)
		{
			// Builds a separate container of matching statements in insertion order. For example,
			// with A(header), B(footer), C(header), asking for header gives A, C and passing null
			// gives A, B, C.
			com.intuit.cg.fs.fps.ml.common.Container newList = com.intuit.cg.fs.fps.ml.common.Container.emptyList();
			global::java.util.Iterator i = statements.iterator();
			while (true)
			{
				if (!i.hasNext())
				{
					break;
				}
				com.intuit.cg.fs.fps.statement.Statement statement = (com.intuit.cg.fs.fps.statement.Statement) (System.Object) i.next();
				// A null location matches every statement. Otherwise locations are compared by
				// reference (both sides cast to object), not by Equals, so a distinct but equal
				// location object does not match.
				if ((System.Object) location == null || (System.Object) statement.getLocation() == (System.Object) location)
				{
                    newList = (com.intuit.cg.fs.fps.ml.common.Container) newList.add((object) statement);
                }
			}
			
            // The result goes through immutable() before return; the stored statements field
            // itself is never handed out.
            return (com.intuit.cg.fs.fps.ml.common.Container) newList.immutable();
		}
	}
}
