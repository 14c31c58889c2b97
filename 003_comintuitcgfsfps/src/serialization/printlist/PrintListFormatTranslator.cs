/*
 * Converts a print list into the PlmlRoot model by walking it from the top down: first the root
 * flag, then each formset, then each form and its nested forms, recursively. Each level is built
 * with its own builder and attached to its parent's builder after build. A child's full id is read
 * from the parent builder's current state, so the parent's id has to be set before its children
 * are handled. Null inputs and null child lists are skipped instead of failing.
 */
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.util;
namespace com.intuit.cg.fs.fps.serialization.printlist
{
	public class PrintListFormatTranslator : java.lang.Object
	{
		
		public static void buildToPlmlRoot(PrintListRoot printListRoot, PlmlRoot.Builder rootBuilder)
		{
			// Both the root and the builder must be non-null; otherwise nothing is written, not
			// even leafFormsOnly.
			if (printListRoot != null && rootBuilder != null)
			{
				PrintListFormatTranslator.handleRoot(printListRoot, rootBuilder);
			}
			return;
		}
		
		public static void buildToPlmlRoot(java.io.InputStream printListRootStream, PlmlRoot.Builder rootBuilder)
		{
			PrintListRoot printListRoot1 = (PrintListRoot)SerializationHelper.deserializeObject(printListRootStream, ikvm.@internal.ClassLiteral<PrintListRoot>.Value);
			PrintListFormatTranslator.buildToPlmlRoot(printListRoot1, rootBuilder);
		}
		
		private static void handleRoot(PrintListRoot printListRoot, PlmlRoot.Builder rootBuilder)
		{
			// leafFormsOnly is set before the formset check, so it is copied even when there is no
			// formset list.
			rootBuilder.leafFormsOnly(printListRoot.getLeafFormsOnly());
			if (printListRoot.getFormsets() == null)
				return;
			java.util.Iterator iterator = printListRoot.getFormsets().iterator();
			while (iterator.hasNext())
			{
				PrintListFormset printListFormset = (PrintListFormset)iterator.next();
				PlmlFormset.Builder formsetBuilder = PrintListFormatTranslator.handleFormset(printListFormset);
				rootBuilder.formset((PlmlFormset)formsetBuilder.build());
			}
		}
		
		private static PlmlFormset.Builder handleFormset(PrintListFormset printListFormset)
		{
			PlmlFormset.Builder builder1 = PlmlFormset.builder(printListFormset.getId());
			builder1.description(printListFormset.getDescription()).version(printListFormset.getVersion()).versionSelector(printListFormset.getVersionSelector()).generateForms(printListFormset.getGenerateForms()).contentFinal(printListFormset.getContentFinal()).documentSelector(printListFormset.getDocumentSelector());
			if (printListFormset.getForms() != null)
			{
				java.util.Iterator iterator = printListFormset.getForms().iterator();
				while (iterator.hasNext())
				{
					PrintListForm printListForm = (PrintListForm)iterator.next();
					// access exposes the formset being built, whose id was given to builder, so
					// its forms can take its full id as their parent before build runs.
					PlmlForm.Builder formBuilder = PrintListFormatTranslator.handleForm(printListForm, ((PlmlFormset)builder1.access()).getFullId());
					builder1.form((PlmlForm)formBuilder.build());
				}
			}
			return builder1;
		}
		
		private static PlmlForm.Builder handleForm(PrintListForm printListForm, Item.FullId parentId)
		{
			PlmlForm.Builder builder1 = new PlmlForm.Builder(parentId, printListForm.getId(), printListForm.getCopy());
			builder1.description(printListForm.getDescription());
			PlmlAppLocation appLocation = PlmlAppLocation.fromString(printListForm.getAppLocation());
			builder1.appLocation(appLocation).printSequence(printListForm.getPrintSequence()).pageCount(printListForm.getPageCount()).contentFinal(printListForm.getContentFinal()).filename(printListForm.getFilename()).documentSelector(printListForm.getDocumentSelector());
			if (printListForm.getNestedForms() != null)
			{
				java.util.Iterator iterator = printListForm.getNestedForms().iterator();
				while (iterator.hasNext())
				{
					PrintListForm nestedForm = (PrintListForm)iterator.next();
					// Nested forms recurse to any depth, and each takes the full id of the form
					// directly above it. A form two levels down is therefore parented by its inner
					// form, not by the formset.
					PlmlForm.Builder nestedBuilder = PrintListFormatTranslator.handleForm(nestedForm, ((PlmlForm)builder1.access()).getFullId());
					builder1.form((PlmlForm)nestedBuilder.build());
				}
			}
			return builder1;
		}
	}
}
