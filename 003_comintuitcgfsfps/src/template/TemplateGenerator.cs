namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.identity;
	using com.intuit.cg.fs.fps.ml;
	using com.intuit.cg.fs.fps.ml.fieldinfo;
	using com.intuit.cg.fs.fps.ml.forminfo;
	using com.intuit.cg.fs.fps.ml.pdfinfo;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.ml.templateform;
	using com.intuit.cg.fs.fps.util;
	using java.util;
	using Integer = java.lang.Integer;

	/// <summary>
	/// Builds a form's field and table templates from its field info (where each field is on
	/// the pages) and its print format (how each value is printed). A field with several
	/// regions becomes a multi-field: a checkbox group when its regions have on-values, else a
	/// chain; a field without a print-format entry still gets a text template.
	/// </summary>
	public class TemplateGenerator : AbstractFieldInfoVisitor
	{
		private readonly FormInfoForm formInfo;
		private readonly PfmlForm pfForm;
		private readonly TfmlForm efOnly;
		private readonly PdfInfoForm pdfInfoForm;
		private FieldInfoForm fieldInfoForm;
		private readonly Map fieldTemplates = new LinkedHashMap();
		private readonly Map tableTemplates = new LinkedHashMap();
		private Container sumFields = Containers.list();
		private Container fieldsWithPageCounts = Containers.list();
		private Container fieldsWithPageNumbers = Containers.list();
		private FieldInfoTable currentTable;
		private int currentRow;
		private Map currentColumns;
		private List currentMultiField;

		/// <summary>Hook run before a generator is used; nothing to set up here.</summary>
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>The form's PdfInfo (null when the PDF carries none) gives each field its input binding.</summary>
		public TemplateGenerator(FormInfoForm formInfo, PfmlForm pfForm, TfmlForm efOnly, PdfInfoForm pdfInfoForm)
		{
			this.pdfInfoForm = pdfInfoForm;
			this.formInfo = formInfo;
			this.pfForm = pfForm;
			this.efOnly = efOnly;
		}

		public override bool enterForm(FieldInfoForm form)
		{
			fieldInfoForm = form;
			return true;
		}

		public override bool enterTable(FieldInfoTable table)
		{
			currentTable = table;
			currentRow = 0;
			currentColumns = new LinkedHashMap();
			return true;
		}

		public override bool enterRow(FieldInfoTable.Row row)
		{
			currentRow++;
			return true;
		}

		/// <summary>The table's columns in the order their fields first appear, one row per table row.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool exitTable(FieldInfoTable table)
		{
			string tableId = table.getFullId().getValue();
			List columns = new ArrayList();
			int overflowIndex = 0;
			Iterator iterator = currentColumns.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				string columnId = (string)entry.getKey();
				PfmlBaseField pfColumn = pfForm.getBaseField(columnId);
				string description = pfColumn != null ? pfColumn.getDescription() : columnId;
				string autoFill = pfColumn != null ? pfColumn.getAutoFill() : null;
				columns.add(new ColumnTemplate(columnId, description, (Map)entry.getValue(), overflowIndex++, true, autoFill, null));
			}
			TableTemplate tableTemplate = new TableTemplate(tableId, tableId, tableId, currentRow, columns, null, null, null, false, null, null, Containers.list());
			Item.FullId key = fieldInfoForm != null ? table.getFullId().flattenFormIds(fieldInfoForm.getFullId()) : table.getFullId();
			tableTemplates.put(key, tableTemplate);
			currentTable = null;
			currentColumns = null;
			return true;
		}

		public override bool enterMultiField(FieldInfoMultiField field)
		{
			currentMultiField = new ArrayList();
			return true;
		}

		/// <summary>The fields of a multi-field are printed together as one field.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool exitMultiField(FieldInfoMultiField field)
		{
			List fields = currentMultiField;
			currentMultiField = null;
			if (!fields.isEmpty())
			{
				add(field.getId(), combine(fields));
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool visitField(FieldInfoField field)
		{
			FieldTemplate template = createFieldTemplate(field);
			if (template == null)
			{
				return true;
			}
			if (currentMultiField != null)
			{
				currentMultiField.add(template);
			}
			else
			{
				add(field.getId(), template);
			}
			return true;
		}

		private void add(string fieldId, FieldTemplate template)
		{
			if (currentTable != null)
			{
				Map rows = (Map)currentColumns.get(fieldId);
				if (rows == null)
				{
					rows = new HashMap();
					currentColumns.put(fieldId, rows);
				}
				rows.put(Integer.valueOf(currentRow), template);
			}
			else
			{
				fieldTemplates.put(fieldId, template);
			}
		}

		/// <summary>One physical template per region; several regions make a multi-field.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FieldTemplate createFieldTemplate(FieldInfoField field)
		{
			PfmlBaseField pfField = pfForm != null ? pfForm.getBaseField(field.getId()) : null;
			if (pfField == null)
			{
				pfField = (PfmlBaseField)((PfmlField.Builder)PfmlField.builder().id(field.getId())).build();
			}
			List templates = new ArrayList();
			Iterator regions = field.getRegions().iterator();
			while (regions.hasNext())
			{
				FieldInfoRegion region = (FieldInfoRegion)regions.next();
				templates.add(createPhysical(field, region, pfField));
			}
			if (templates.isEmpty())
			{
				return null;
			}
			FieldTemplate template = templates.size() == 1 ? (FieldTemplate)templates.get(0) : combine(templates);
			return pfField.getOverflow().isPresent() ? new FieldOverflowTemplate(template) : template;
		}

		/// <summary>Checkboxes make a group, the segments of a macro PDF417 barcode a barcode chain, others a chain.</summary>
		private static FieldTemplate combine(List templates)
		{
			if (templates.get(0) is BarcodeFieldTemplate && ((BarcodeFieldTemplate)templates.get(0)).getBarcode().isMacro417())
			{
				return new BarcodeM417ChainedFieldTemplate(templates);
			}
			return templates.get(0) is CheckboxFieldTemplate ? (FieldTemplate)new CheckboxGroupFieldTemplate(templates) : new ChainedFieldTemplate(templates);
		}

		/// <summary>
		/// A checkbox for a region with an on-value, a barcode where the field's format names one,
		/// else comb, multi-line or plain text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PhysicalFieldTemplate createPhysical(FieldInfoField field, FieldInfoRegion region, PfmlBaseField pfField)
		{
			PdfInfoRegion.Builder regionBuilder = PdfInfoRegion.builder().page(Integer.valueOf(region.getPage())).x(java.lang.Float.valueOf(region.getX())).y(java.lang.Float.valueOf(region.getY())).width(java.lang.Float.valueOf(region.getWidth())).height(java.lang.Float.valueOf(region.getHeight()));
			if (region.getOnValue() != null)
			{
				regionBuilder.onValue(region.getOnValue());
			}
			if (region.isMultiLine())
			{
				regionBuilder.lineCount(Integer.valueOf(region.getLineCount()));
			}
			PdfInfoRegion pdfRegion = regionBuilder.build();
			PdfInfoField.Builder fieldBuilder = PdfInfoField.builder().id(field.getId()).type(field.getType()).bind(bindOf(field.getId())).region(pdfRegion);
			PdfInfoField pdfField = fieldBuilder.build();
			float rotation = region.getRotation();
			if (region.getOnValue() != null)
			{
				return new CheckboxFieldTemplate(pdfField, pdfRegion, pfField, rotation, checkboxSettings());
			}
			FpsBarcode barcode = FpsBarcode.legacyTransform(pfField.getFormatForType(field.getType()).getFormat());
			if (barcode != null)
			{
				return new BarcodeFieldTemplate(pdfField, pdfRegion, pfField, rotation, barcode);
			}
			if (region.isComb())
			{
				return new CombFieldTemplate(pdfField, pdfRegion, pfField, rotation);
			}
			if (region.isMultiLine())
			{
				return new MultiLineFieldTemplate(pdfField, pdfRegion, pfField, rotation);
			}
			return new TextFieldTemplate(pdfField, pdfRegion, pfField, rotation);
		}

		/// <summary>The bind of the PdfInfo field with this id, or null.</summary>
		private string bindOf(string fieldId)
		{
			Iterator fields = pdfInfoForm != null ? pdfInfoForm.getFields().iterator() : Containers.list().iterator();
			while (fields.hasNext())
			{
				object candidate = fields.next();
				if (candidate is PdfInfoField && fieldId.Equals(((PdfInfoField)candidate).getId()))
				{
					return ((PdfInfoField)candidate).getBind();
				}
			}
			return null;
		}

		/// <summary>The checkbox settings of the formset's print format, or the default ones.</summary>
		private FpsCheckbox checkboxSettings()
		{
			PfmlItem formset = pfForm != null ? pfForm.getParent() : null;
			return formset is PfmlFormset ? (FpsCheckbox)((PfmlFormset)formset).getCheckbox().orElse(FpsCheckbox.DEFAULT) : FpsCheckbox.DEFAULT;
		}

		public virtual FieldInfoForm getFieldInfoForm()
		{
			return fieldInfoForm;
		}

		/// <summary>Field templates by field id.</summary>
		public virtual Map getFieldTemplates()
		{
			return fieldTemplates;
		}

		/// <summary>Table templates by the table's full id under the form.</summary>
		public virtual Map getTableTemplates()
		{
			return tableTemplates;
		}

		public virtual Container getSumFields()
		{
			return sumFields;
		}

		public virtual Container getFieldsWithPageCounts()
		{
			return fieldsWithPageCounts;
		}

		public virtual Container getFieldsWithPageNumbers()
		{
			return fieldsWithPageNumbers;
		}

		/// <summary>Whether the form prints its table overflow on its own page.</summary>
		public virtual bool isOverflowSamePage()
		{
			return false;
		}

		/// <summary>Form instances one share-page sheet holds; the field info describes one.</summary>
		public virtual int getFormInstanceCount()
		{
			return 1;
		}

		public virtual FieldInfoForm getFieldInfoForm(int formInstance)
		{
			return fieldInfoForm;
		}

		public virtual Map getFieldTemplates(int formInstance)
		{
			return fieldTemplates;
		}

		public virtual Map getTableTemplates(int formInstance)
		{
			return tableTemplates;
		}

		public virtual Container getSumFields(int formInstance)
		{
			return sumFields;
		}
	}
}
