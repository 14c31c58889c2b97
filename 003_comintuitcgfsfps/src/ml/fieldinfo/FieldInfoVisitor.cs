namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	/// <summary>
	/// Walks a FieldInfo document. Two sets of steps exist: the named ones (enterForm, visitField,
	/// ...) that the nodes call, and the overloaded ones (enter, exit, visit). A named step by
	/// default hands over to the overloaded one, which by default answers keepVisiting.
	/// </summary>
	public interface FieldInfoVisitor
	{
		/// <summary>
		/// The one answer behind every default step; overriding it changes every step that is not
		/// overridden itself.
		/// </summary>
		bool keepVisiting()
		{
			return true;
		}

		bool enterRoot(FieldInfoRoot root)
		{
			return enter(root);
		}

		bool exitRoot(FieldInfoRoot root)
		{
			return exit(root);
		}

		bool enter(FieldInfoRoot root)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoRoot root)
		{
			return keepVisiting();
		}

		bool enterFormset(FieldInfoFormset formset)
		{
			return enter(formset);
		}

		bool exitFormset(FieldInfoFormset formset)
		{
			return exit(formset);
		}

		bool enter(FieldInfoFormset formset)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoFormset formset)
		{
			return keepVisiting();
		}

		bool enterForm(FieldInfoForm form)
		{
			return enter(form);
		}

		bool exitForm(FieldInfoForm form)
		{
			return exit(form);
		}

		bool enter(FieldInfoForm form)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoForm form)
		{
			return keepVisiting();
		}

		bool enterTable(FieldInfoTable table)
		{
			return enter(table);
		}

		bool exitTable(FieldInfoTable table)
		{
			return exit(table);
		}

		bool enter(FieldInfoTable table)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoTable table)
		{
			return keepVisiting();
		}

		bool enterRow(FieldInfoTable.Row row)
		{
			return enter(row);
		}

		bool exitRow(FieldInfoTable.Row row)
		{
			return exit(row);
		}

		bool enter(FieldInfoTable.Row row)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoTable.Row row)
		{
			return keepVisiting();
		}

		bool enterMultiField(FieldInfoMultiField field)
		{
			return enter(field);
		}

		bool exitMultiField(FieldInfoMultiField field)
		{
			return exit(field);
		}

		bool enter(FieldInfoMultiField field)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoMultiField field)
		{
			return keepVisiting();
		}

		bool visitField(FieldInfoField field)
		{
			// A field has no children. Exit runs even when enter answers false, and the walk goes
			// on only if both answer true.
			bool keepGoing = enter(field);
			return exit(field) && keepGoing;
		}

		bool enter(FieldInfoField field)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoField field)
		{
			return keepVisiting();
		}

		/// <summary>
		/// The region, font and page steps have no named form, so nodes call these directly.
		/// </summary>
		bool enter(FieldInfoRegion region)
		{
			return keepVisiting();
		}

		bool exit(FieldInfoRegion region)
		{
			return keepVisiting();
		}

		bool visit(FieldInfoFont font)
		{
			return keepVisiting();
		}

		bool visit(FieldInfoPage page)
		{
			return keepVisiting();
		}

		bool enter(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion region)
		{
			return keepVisiting();
		}

		bool exit(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion region)
		{
			return keepVisiting();
		}

		bool visit(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoPage page)
		{
			return keepVisiting();
		}

		bool visit(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoFont font)
		{
			return keepVisiting();
		}
	}
}
