/*
 * An abstract content node that holds two ordered lists, one of PdfInfoField children and one of
 * PdfInfoTable children, and lets a visitor walk them. Its nested Builder fills the lists while
 * parsing: startChildElement hands back a child builder for a "field" or "table" element, and
 * endChildElement builds that child and appends it to the matching list. build() then replaces
 * both lists with their immutable() forms before delegating to the base build.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using java.util;

namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoElement" })]
	public abstract class PdfInfoFieldContainer : DefaultContent, PdfInfoElement, Content
	{
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoField;>;")]
		protected internal Container fields;

		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoTable;>;")]
		protected internal Container tables;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {
			159, 191, 159, 1, 137, 130, 130, 159, 1, 137,
			130, 130
		})]
		public virtual bool accept(PdfInfoVisitor visitor)
		{
			// All fields are visited before any table; the first child whose accept returns false
			// ends the walk at once, so later children are never visited.
			Iterator it = this.fields.iterator();
			while (it.hasNext())
			{
				PdfInfoField pdfInfoField = (PdfInfoField)it.next();
				if (!pdfInfoField.accept(visitor))
				{
					return false;
				}
			}
			it = this.tables.iterator();
			while (it.hasNext())
			{
				PdfInfoTable pdfInfoTable = (PdfInfoTable)it.next();
				if (!pdfInfoTable.accept(visitor))
				{
					return false;
				}
			}
			// Reached only when every child accepted, which includes the case where both lists are
			// empty.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 166, 233, 59, 107, 235, 69 })]
		protected internal PdfInfoFieldContainer(string tagName)
			: base(tagName)
		{
			// Starting with empty lists lets accept and the getters run before any child is added.
			this.fields = Container.emptyList();
			this.tables = Container.emptyList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 171, 238, 54, 107, 235, 76, 113, 113 })]
		protected internal PdfInfoFieldContainer(PdfInfoFieldContainer source)
			: base(source.getTagName())
		{
			this.fields = Container.emptyList();
			this.tables = Container.emptyList();
			// These overwrite the empty lists set just above, so the copy shares its tag name and
			// holds immutable() forms of the source's lists.
			this.fields = source.fields.immutable();
			this.tables = source.tables.immutable();
		}

		// Returns the stored container itself rather than a copy.
		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoField;>;")]
		public virtual Container getFields()
		{
			return this.fields;
		}

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoTable;>;")]
		public virtual Container getTables()
		{
			return this.tables;
		}

		[Signature("<P:Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoFieldContainer;>Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$Builder<TP;>;")]
		public class Builder : DefaultContent.Builder
		{
			/// <summary>
			/// Container.add returns a container, and that result is assigned back into the
			/// instance under construction, so the stored list holds the new field.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoField;)Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoFieldContainer$Builder<TP;>;")]
			[LineNumberTable(new byte[] { 37, 127, 7 })]
			public virtual Builder field(PdfInfoField field)
			{
				((PdfInfoFieldContainer)base.access()).fields = ((PdfInfoFieldContainer)base.access()).fields.add(field);
				return this;
			}

			/// <summary>
			/// Same pattern as field: the result of add replaces the stored table list.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoTable;)Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoFieldContainer$Builder<TP;>;")]
			[LineNumberTable(new byte[] { 43, 127, 7 })]
			public virtual Builder table(PdfInfoTable table)
			{
				((PdfInfoFieldContainer)base.access()).tables = ((PdfInfoFieldContainer)base.access()).tables.add(table);
				return this;
			}

			/// <summary>
			/// Both lists are converted before base.build() runs, which the attribute declares may
			/// throw IllegalStateException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "java.lang.IllegalStateException" })]
			[Signature("()TP;")]
			[LineNumberTable(new byte[] { 78, 108, 113, 113 })]
			public virtual PdfInfoFieldContainer build()
			{
				((PdfInfoFieldContainer)base.access()).fields = ((PdfInfoFieldContainer)base.access()).fields.immutable();
				((PdfInfoFieldContainer)base.access()).tables = ((PdfInfoFieldContainer)base.access()).tables.immutable();
				return (PdfInfoFieldContainer)base.build();
			}

			/// <summary>
			/// The supplier is ignored here and the builder is returned unchanged.
			/// </summary>
			[Signature("(Lcom/intuit/cg/fs/fps/ml/common/AttributeSupplier;)Lcom/intuit/cg/fs/fps/ml/pdfinfo/PdfInfoFieldContainer$Builder<TP;>;")]
			public virtual Builder supplyAttributes(AttributeSupplier supplier)
			{
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(TP;)V")]
			[LineNumberTable(new byte[] { 26, 105 })]
			protected internal Builder(PdfInfoFieldContainer copy)
				: base(copy)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 50, 141, 148, 141, 148 })]
			public override Content.Handler startChildElement(string uri, string localName, AttributeSupplier supplierFn)
			{
				// Matching uses localName only, so the namespace uri plays no part in choosing the
				// child builder.
				if (java.lang.String.instancehelper_equals(localName, "field"))
				{
					return (Content.Handler)((ContentHandler)PdfInfoField.builder()).mode(this).supplyAttributes(supplierFn);
				}
				if (java.lang.String.instancehelper_equals(localName, "table"))
				{
					return (Content.Handler)((ContentHandler)PdfInfoTable.builder()).mode(this).supplyAttributes(supplierFn);
				}
				// Any other element name yields null rather than a handler.
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 64, 103, 141, 148, 141, 146 })]
			public override void endChildElement(Content.Handler handler)
			{
				string tagName = handler.getTagName();
				// A finished handler whose tag is neither "field" nor "table" is dropped without
				// being built or stored.
				if (java.lang.String.instancehelper_equals("field", tagName))
				{
					this.field((PdfInfoField)handler.build());
				}
				else if (java.lang.String.instancehelper_equals("table", tagName))
				{
					this.table((PdfInfoTable)handler.build());
				}
			}
		}
	}
}
