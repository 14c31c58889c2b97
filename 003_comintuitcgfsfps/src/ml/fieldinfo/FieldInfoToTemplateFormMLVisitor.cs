namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using CompositeElement = com.intuit.cg.fs.fps.ml.common.CompositeElement;
	using Element = com.intuit.cg.fs.fps.ml.common.Element;
	using FmlFieldType = com.intuit.cg.fs.fps.ml.form.FmlFieldType;
	using TfmlFormset = com.intuit.cg.fs.fps.ml.templateform.TfmlFormset;
	using TfmlForm = com.intuit.cg.fs.fps.ml.templateform.TfmlForm;
	using TfmlTable = com.intuit.cg.fs.fps.ml.templateform.TfmlTable;
	using TfmlField = com.intuit.cg.fs.fps.ml.templateform.TfmlField;

	/// <summary>
	/// Lists the forms of a FieldInfo document as TemplateFormML under a formset: each form with
	/// its fields and, when tables are wanted, its tables with their rows and fields. A
	/// multi-instance field is listed once.
	/// </summary>
	public class FieldInfoToTemplateFormMLVisitor : AbstractFieldInfoVisitor
	{
		private readonly TfmlFormset.Builder formsetBuilder;

		private readonly bool withTables;

		/// <summary>
		/// The top is the builder that new children go into: a form, table or row builder.
		/// </summary>
		private readonly java.util.ArrayDeque builders = new java.util.ArrayDeque();

		/// <summary>
		/// One counter per open table, holding the number the next row gets, starting at 1; a
		/// nested table has its own counter.
		/// </summary>
		private readonly java.util.ArrayDeque rowCounts = new java.util.ArrayDeque();

		public FieldInfoToTemplateFormMLVisitor(TfmlFormset.Builder formsetBuilder, bool withTables)
		{
			this.formsetBuilder = formsetBuilder;
			this.withTables = withTables;
		}

		public override bool enterForm(FieldInfoForm form)
		{
			builders.push(formsetBuilder.form(form.getId()));
			return true;
		}

		public override bool exitForm(FieldInfoForm form)
		{
			TfmlForm.Builder builder = (TfmlForm.Builder)builders.pop();
			formsetBuilder.add((Element)builder.build());
			return true;
		}

		public override bool enterTable(FieldInfoTable table)
		{
			if (!withTables)
			{
				// False skips the table's rows and fields, and nothing is pushed, so exitTable
				// must not pop either stack.
				return false;
			}
			object parent = builders.peek();
			// A table sits either in a form or in a row of an enclosing table.
			TfmlTable.Builder builder = parent is TfmlForm.Builder ? ((TfmlForm.Builder)parent).table(table.getId()) : ((TfmlTable.Row.Builder)parent).table(table.getId());
			builders.push(builder);
			rowCounts.push(java.lang.Integer.valueOf(1));
			return true;
		}

		public override bool exitTable(FieldInfoTable table)
		{
			if (withTables)
			{
				rowCounts.pop();
				TfmlTable.Builder builder = (TfmlTable.Builder)builders.pop();
				((CompositeElement.Builder)builders.peek()).add((Element)builder.build());
			}
			return true;
		}

		public override bool enterRow(FieldInfoTable.Row row)
		{
			// Rows are numbered in visiting order: the first row takes 1 and leaves 2 for the
			// next.
			int rowNumber = ((java.lang.Integer)rowCounts.pop()).intValue();
			rowCounts.push(java.lang.Integer.valueOf(rowNumber + 1));
			builders.push(((TfmlTable.Builder)builders.peek()).row(rowNumber));
			return true;
		}

		public override bool exitRow(FieldInfoTable.Row row)
		{
			TfmlTable.Row.Builder builder = (TfmlTable.Row.Builder)builders.pop();
			((CompositeElement.Builder)builders.peek()).add((Element)builder.build());
			return true;
		}

		public override bool visitField(FieldInfoField field)
		{
			addField(field);
			return true;
		}

		public override bool enterMultiField(FieldInfoMultiField field)
		{
			addField(field);
			// False keeps the walk out of the instances, so a multi-instance field is added only
			// once.
			return false;
		}

		public override bool exitMultiField(FieldInfoMultiField field)
		{
			return true;
		}

		private void addField(FieldInfoField field)
		{
			// Fields go into the builder on top, which is either a form builder or a row builder.
			object parent = builders.peek();
			TfmlField.Builder builder = parent is TfmlForm.Builder ? ((TfmlForm.Builder)parent).field(field.getId()) : ((TfmlTable.Row.Builder)parent).field(field.getId());
			builder.type(field.getType() == null ? null : FmlFieldType.fromString(field.getType()));
			((CompositeElement.Builder)parent).add((Element)builder.build());
		}
	}
}
