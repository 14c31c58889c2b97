/*
 * Two visitors over the field-info tree. FieldInfoAbstractVisitor implements every enter, exit and
 * visit hook as a plain call to keepVisiting(), so a subclass overrides only the nodes it cares
 * about. FieldInfoFinder looks for the formset, form, table or field whose full id equals a target
 * id and records it. After that, its keepVisiting turns false and every later hook reports false.
 * A caller builds a finder with the id, runs it over a tree, then reads getElement(), which stays
 * null when nothing matched.
 */
namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	public class FieldInfoAbstractVisitor : java.lang.Object, FieldInfoVisitor
	{
		/// <summary>
		/// Defaults to true, so a visitor built on this base answers true at every node unless a
		/// subclass overrides this.
		/// </summary>
		protected internal virtual bool keepVisiting()
		{
			return true;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FieldInfoAbstractVisitor()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enter(FieldInfoRoot root)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exit(FieldInfoRoot root)
		{
			return keepVisiting();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enter(FieldInfoFormset formset)
		{
			return keepVisiting();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exit(FieldInfoFormset formset)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enter(FieldInfoForm form)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exit(FieldInfoForm form)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enter(FieldInfoTable table)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exit(FieldInfoTable table)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enter(FieldInfoTable.Row row)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exit(FieldInfoTable.Row row)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enter(FieldInfoField node)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exit(FieldInfoField node)
		{
			return keepVisiting();
		}
    	
		/// <summary>
		/// Regions take the pdfinfo types with an enter/exit pair, while pages and fonts get a
		/// single visit hook each.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enter(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion node)
		{
			return keepVisiting();
		}
    	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exit(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion node)
		{
			return keepVisiting();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool visit(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoPage node)
		{
			return keepVisiting();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool visit(com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoFont node)
		{
			return keepVisiting();
		}
	}

	public class FieldInfoFinder : FieldInfoAbstractVisitor
	{
		/// <summary>
		/// Compared only in the formset, form, table and field enter hooks; roots, rows, regions,
		/// pages and fonts are never tested against it.
		/// </summary>
		private com.intuit.cg.fs.fps.identity.Item.FullId targetId;
		/// <summary>
		/// Null until the first match, and still null after a traversal over a tree with no element
		/// carrying targetId.
		/// </summary>
		private FieldInfoElement foundElement;

		/// <summary>
		/// True only while nothing has been found. For example, once a form matches, foundElement
		/// is set, and from then on this override and every inherited hook return false.
		/// </summary>
		protected internal override bool keepVisiting()
		{
			return (foundElement == null ? 1 : 0) != 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FieldInfoFinder(com.intuit.cg.fs.fps.identity.Item.FullId targetId)
		{
			this.targetId = targetId;
		}

		public virtual FieldInfoElement getElement()
		{
			return foundElement;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool enter(FieldInfoFormset formset)
		{
			// The element that matches is assigned before keepVisiting is called, so the hook for
			// that element already returns false.
			if (targetId.equals((object)formset.getFullId())) {
				foundElement = formset;
			}
			return keepVisiting();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool enter(FieldInfoForm form)
		{
			if (targetId.equals((object)form.getFullId())) {
				foundElement = form;
			}
			return keepVisiting();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool enter(FieldInfoTable table)
		{
			if (targetId.equals((object)table.getFullId())) {
				foundElement = table;
			}
			return keepVisiting();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool enter(FieldInfoField field)
		{
			// Fields are tested the same way; getElement returns the match typed as
			// FieldInfoElement, whatever kind of node it was.
			if (targetId.equals((object)field.getFullId())) {
				foundElement = field;
			}
			return keepVisiting();
		}
	}
}
