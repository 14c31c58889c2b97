namespace com.intuit.cg.fs.fps.model
{
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.pdf;
	using com.intuit.cg.fs.fps.template;
	using com.intuit.cg.fs.fps.util;
	using java.util;

	/// <summary>
	/// One page of a form being filled: the values and styles put on it by field, the watermarks
	/// and annotations drawn over it, forms printed after it, and its numbering.
	/// </summary>
	public class PageModel : java.lang.Object
	{
		private readonly int physicalPageNumber;
		private readonly Map data = new LinkedHashMap();
		private readonly Map styles = new LinkedHashMap();
		private Container watermarks = Containers.list();
		private Container annotations = Containers.list();
		private Container overflowForms = Containers.list();
		private PdfWatermark legacyWatermark = PdfWatermark.NONE;
		private int copyNumber;
		private int actualPageNumber;
		private int totalPageCount;
		private int formTotalPageCount;

		/// <param name="physicalPageNumber">the page of the form's PDF, from 1</param>
		public PageModel(int physicalPageNumber)
		{
			this.physicalPageNumber = physicalPageNumber;
		}

		public virtual int getPhysicalPageNumber()
		{
			return physicalPageNumber;
		}

		/// <summary>Puts a value on the page for the field; a later value for the same field replaces it.</summary>
		public virtual bool addValue(FieldTemplate field, string value)
		{
			data.put(field, value);
			return true;
		}

		public virtual bool hasValue(FieldTemplate field)
		{
			return data.containsKey(field);
		}

		/// <summary>Drops the values and styles once they are drawn, so a page shared by several form instances draws each once.</summary>
		public virtual void clearContent()
		{
			data.clear();
			styles.clear();
		}

		/// <summary>The field and value entries, in the order the values were put.</summary>
		public virtual Set getData()
		{
			return data.entrySet();
		}

		public virtual void addStyle(FieldTemplate field, PfmlStyle style)
		{
			styles.put(field, style);
		}

		public virtual Set getStyles()
		{
			return styles.entrySet();
		}

		public virtual void addWatermark(WatermarkModel watermark)
		{
			watermarks = watermarks.add(watermark);
		}

		public virtual java.util.stream.Stream streamWatermarks()
		{
			return watermarks.stream();
		}

		public virtual void addAnnotation(AnnotationModel annotation)
		{
			annotations = annotations.add(annotation);
		}

		public virtual java.util.stream.Stream streamAnnotations()
		{
			return annotations.stream();
		}

		public virtual PdfWatermark getLegacyWatermark()
		{
			return legacyWatermark;
		}

		public virtual void setLegacyWatermark(PdfWatermark legacyWatermark)
		{
			this.legacyWatermark = legacyWatermark;
		}

		/// <summary>Forms whose pages are printed right after this page.</summary>
		public virtual Container getOverflowForms()
		{
			return overflowForms;
		}

		public virtual void addOverflowForm(FormModel form)
		{
			overflowForms = overflowForms.add(form);
		}

		public virtual int getCopyNumber()
		{
			return copyNumber;
		}

		public virtual void setCopyNumber(int copyNumber)
		{
			this.copyNumber = copyNumber;
		}

		/// <summary>The page's number in the printed document.</summary>
		public virtual int getActualPageNumber()
		{
			return actualPageNumber;
		}

		public virtual void setActualPageNumber(int actualPageNumber)
		{
			this.actualPageNumber = actualPageNumber;
		}

		public virtual int getTotalPageCount()
		{
			return totalPageCount;
		}

		public virtual void setTotalPageCount(int totalPageCount)
		{
			this.totalPageCount = totalPageCount;
		}

		/// <summary>Pages of the form the page belongs to.</summary>
		public virtual int getFormTotalPageCount()
		{
			return formTotalPageCount;
		}

		public virtual void setFormTotalPageCount(int formTotalPageCount)
		{
			this.formTotalPageCount = formTotalPageCount;
		}
	}
}
