/*
 * Walks a template-form tree depth first and hands each field it reaches to one caller-supplied
 * Consumer. onRoot builds a walker and starts at the root: formsets lead to forms, each form
 * yields its own fields, then its tables, then its nested forms, and each table leads to rows that
 * yield fields and then nested tables. Four small Consumer adapters route each element back into
 * the matching process method, so the recursion runs through the collections' forEach calls. The
 * field consumer is the only shared state and is set once in the constructor.
 */
using System.Runtime.CompilerServices;
using java.util.function;
namespace com.intuit.cg.fs.fps.ml.templateform
{
	public class TfmlAllFieldsConsumer : java.lang.Object
	{
		/// <summary>
		/// Called with raw items from getFields, with no cast or filtering.
		/// </summary>
		private Consumer fieldConsumer;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TfmlAllFieldsConsumer(Consumer fieldConsumer) : base()
		{
			this.fieldConsumer = fieldConsumer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processRoot(TfmlRoot root)
		{
			root.getFormsets().forEach(new FormsetConsumer(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processFormset(TfmlFormset formset)
		{
			formset.getForms().forEach(new FormConsumer(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processForm(TfmlForm form)
		{
			// A form's own fields reach the consumer before those of its tables and subforms.
			form.getFields().forEach(fieldConsumer);
			form.getTables().forEach(new TableConsumer(this));
			// Nested forms recurse through processForm, as deep as the tree nests.
			form.getForms().forEach(new FormConsumer(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processTable(TfmlTable table)
		{
			table.getRows().forEach(new RowConsumer(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void processRow(TfmlTable.Row row)
		{
			row.getFields().forEach(fieldConsumer);
			// Rows can hold tables, so the table, row, table recursion follows the data's nesting.
			row.getTables().forEach(new TableConsumer(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void onRoot(TfmlRoot root, Consumer fieldConsumer)
		{
			new TfmlAllFieldsConsumer(fieldConsumer).processRoot(root);
		}

		private sealed class FormsetConsumer : Consumer
		{
			private readonly TfmlAllFieldsConsumer owner;

			internal FormsetConsumer(TfmlAllFieldsConsumer owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// A non-formset item makes the cast throw InvalidCastException; the other adapters
			/// cast the same way.
			/// </summary>
			public void accept(object item)
			{
				owner.processFormset((TfmlFormset)item);
			}

			public Consumer andThen(Consumer after)
			{
				// Falls back to the interface's shared default implementation.
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class FormConsumer : Consumer
		{
			private readonly TfmlAllFieldsConsumer owner;

			internal FormConsumer(TfmlAllFieldsConsumer owner)
			{
				this.owner = owner;
			}

			public void accept(object item)
			{
				owner.processForm((TfmlForm)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class TableConsumer : Consumer
		{
			private readonly TfmlAllFieldsConsumer owner;

			internal TableConsumer(TfmlAllFieldsConsumer owner)
			{
				this.owner = owner;
			}

			public void accept(object item)
			{
				owner.processTable((TfmlTable)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class RowConsumer : Consumer
		{
			private readonly TfmlAllFieldsConsumer owner;

			internal RowConsumer(TfmlAllFieldsConsumer owner)
			{
				this.owner = owner;
			}

			public void accept(object item)
			{
				owner.processRow((TfmlTable.Row)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
