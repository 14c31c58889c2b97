/*
 * Walks a form and produces a copy in which masked field values are replaced by their masked text.
 * A stack of element builders mirrors the walk. Entering a form, table or row pushes a
 * shallow-copy builder parented to the element being built above it; exiting pops that builder,
 * builds it and adds the result to the new top, so the copy keeps the original nesting. Fields are
 * copied or rebuilt and added straight to the top builder. The outermost form, built when the
 * stack empties, is what getResult() returns.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.printformat;

namespace com.intuit.cg.fs.fps.model
{
	public class MaskingVisitor : AbstractFmlVisitor
	{
		/// <summary>
		/// Stack of open builders, with the top at the front; enter methods push and exit methods
		/// pop, so the top is the element that new children are added to.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Deque<Lcom/intuit/cg/fs/fps/ml/common/Element$Builder<Lcom/intuit/cg/fs/fps/ml/form/FmlElement;*>;>;")]
		private Deque parentBuilder;

		/// <summary>
		/// Set when the outermost form is exited; null before that.
		/// </summary>
		private FmlForm copiedForm;

		private PfmlForm pfForm;

		private FmtContext context;

		/// <summary>
		/// Fallback source of masks when the field itself has none for a type.
		/// </summary>
		private PfmlFormset defaultMaskingContext;

		[LineNumberTable(new byte[]
		{
			159
,			186
,			102
,			134
,			141
,			104
,
			163
,			141
,			163
,			140
,			163
,			145
,			163
,			166
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PfmlMask getMask(string id, string type)
		{
			// With a null type, PfmlMask.qc is returned without any lookup. Otherwise the search
			// goes from specific to general: the field's mask for the type, the default context's
			// mask for the type at its own level, the same two lookups for "MaskAll", and finally
			// PfmlMask.qd. The base field for id must exist, since it is dereferenced.
			PfmlMask maskForType = PfmlMask.qc;
			if (type != null)
			{
				PfmlBaseField baseField = this.pfForm.getBaseField(id);
				maskForType = baseField.getMaskForType(type);
				if (maskForType == null)
				{
					maskForType = this.defaultMaskingContext.getMaskThisLevelOnly(type);
				}
				if (maskForType == null)
				{
					maskForType = baseField.getMaskForType("MaskAll");
				}
				if (maskForType == null)
				{
					maskForType = this.defaultMaskingContext.getMaskThisLevelOnly("MaskAll");
				}
				if (maskForType == null)
				{
					maskForType = PfmlMask.qd;
				}
			}
			return maskForType;
		}

		[LineNumberTable(new byte[]
		{
			159
,			171
,			104
,			107
,			103
,			108
,			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaskingVisitor(PfmlForm pfForm, PfmlFormset defaultMaskingContext)
		{
			this.parentBuilder = new ArrayDeque();
			this.pfForm = pfForm;
			this.context = pfForm.getFormatterContext();
			this.defaultMaskingContext = defaultMaskingContext;
		}

		public virtual FmlForm getResult()
		{
			return this.copiedForm;
		}

		[LineNumberTable(new byte[]
		{
			28
,			127
,			17
,			156
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterForm(FmlForm form)
		{
			// A nested form is parented to the element of the enclosing builder; the outermost
			// form keeps its original parent because nothing is being built above it.
			FmlElement fmlElement = (!this.parentBuilder.isEmpty()) ? ((FmlElement)((Element.Builder)this.parentBuilder.getFirst()).access()) : form.getParent();
			this.parentBuilder.addFirst(new FmlForm.Builder(form, Depth.SHALLOW).parent(fmlElement));
			return true;
		}

		[LineNumberTable(new byte[]
		{
			37
,			155
,			141
,			201
,			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool exitForm(FmlForm form, bool entered)
		{
			// An empty stack after the pop means this was the outermost form, so it becomes the
			// result; otherwise it joins the enclosing builder.
			FmlForm fmlForm = (FmlForm)((Element.Builder)this.parentBuilder.removeFirst()).build();
			if (this.parentBuilder.isEmpty())
			{
				this.copiedForm = fmlForm;
			}
			else
			{
				((Element.Builder)this.parentBuilder.getFirst()).add(fmlForm);
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			54
,			98
,			103
,			134
,			110
,			103
,			230
,			69
,
			255
,			17
,			70
,			226
,			60
,			161
,			163
,
			104
,			109
,			117
,			207
,			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterField(FmlField field)
		{
			// Fields with no mask type, or with a null unsecured value, are added unchanged.
			// Otherwise the field is shallow-copied with a new value that holds the masked text
			// and keeps the original taint flag.
			FmlField fmlField = field;
			string maskType = field.getMaskType();
			if (maskType != null)
			{
				PfmlMask mask = this.getMask(field.getId(), maskType);
				string valueIgnoreSecurity = field.getValueIgnoreSecurity();
				if (valueIgnoreSecurity != null)
				{
					string value;
					try
					{
						value = mask.format(CharSequence.Cast(valueIgnoreSecurity), this.context);
					}
					catch (FmtInputException)
					{
						// Input the mask cannot format becomes a null value, so the walk
						// continues.
						value = null;
					}
					FmlValue value2 = field.getValue();
					FmlField.Builder builder = new FmlField.Builder(field, Depth.SHALLOW);
					FmlValue value3 = new FmlValue.Builder(value, value2.isTainted()).build();
					fmlField = builder.add(value3).build();
				}
			}
			((Element.Builder)this.parentBuilder.getFirst()).add(fmlField);
			return false;
		}

		[LineNumberTable(new byte[]
		{
			89
,			123
,			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterTable(FmlTable table)
		{
			FmlElement fmlElement = (FmlElement)((Element.Builder)this.parentBuilder.getFirst()).access();
			this.parentBuilder.addFirst(new FmlTable.Builder(table, Depth.SHALLOW).parent(fmlElement));
			return true;
		}

		[LineNumberTable(new byte[]
		{
			97
,			123
,			105
,			127
,			3
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterRow(FmlTable.Row row)
		{
			FmlTable fmlTable = (FmlTable)((Element.Builder)this.parentBuilder.getFirst()).access();
			// Rows are numbered by their position in the copied table; with two rows already
			// added, the new row gets number 3.
			int rowNumber = fmlTable.getChildCount() + 1;
			this.parentBuilder.addFirst(new FmlTable.Row.Builder(row, Depth.SHALLOW).parent(fmlTable).rowNumber(rowNumber));
			return true;
		}

		[LineNumberTable(new byte[]
		{
			159
,			103
,			66
,			131
,			123
,
			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool exitRow(FmlTable.Row row, bool entered)
		{
			// Pops only when entered is true, matching the builder pushed by enterRow; the built
			// row is added to the table builder underneath.
			if (entered)
			{
				FmlTable.Row row2 = (FmlTable.Row)((Element.Builder)this.parentBuilder.removeFirst()).build();
				((Element.Builder)this.parentBuilder.getFirst()).add(row2);
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			159
,			101
,			162
,			131
,			123
,
			151
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool exitTable(FmlTable table, bool entered)
		{
			// Pops only when entered is true, matching the push in enterTable; the built table
			// joins the enclosing builder.
			if (entered)
			{
				FmlTable child = (FmlTable)((Element.Builder)this.parentBuilder.removeFirst()).build();
				((Element.Builder)this.parentBuilder.getFirst()).add(child);
			}
			return true;
		}
	}
}
