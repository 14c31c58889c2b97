/*
 * Turns a template form tree into a filled form tree by walking it as a visitor and building the
 * output with builders kept on one stack. Each enter method pushes a builder and the matching exit
 * pops it, builds it and adds the result to the builder beneath, so the root builder is popped
 * last and its build becomes the result. getFormML sets the wanted form ids before the walk, and
 * enterFormset and enterForm decline parts that are not wanted. Field values come from
 * SampleValue, steered by the fill requirements, and a table's rows can repeat past the template's
 * row count.
 */
namespace com.intuit.cg.fs.fps.testclient
{
	using java.util;
	using ml.form;
	using ml.templateform;
	using template;

	using ValueFillType = com.intuit.cg.fs.fps.testclient.ValueFillRequirements.ValueFillType;

	public class TfmlToFmlVistor : java.lang.Object, com.intuit.cg.fs.fps.ml.templateform.TfmlVisitor
	{
		/// <summary>
		/// Used both as the first row number of every table and as the row count when no overflow
		/// applies.
		/// </summary>
		private static java.lang.Integer ONE = java.lang.Integer.valueOf(1);
		/// <summary>
		/// Set by getFormML; an empty list makes enterFormset decline every formset.
		/// </summary>
		private java.util.List formIds = null;
		/// <summary>
		/// The parent fields hold the enclosing form's id, template and field info while a nested
		/// form is built; exitForm restores them and clears them to null.
		/// </summary>
		private string parentFormId = null;
		private com.intuit.cg.fs.fps.template.FormTemplate parentFormTemplate = null;
		private com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoForm parentFieldInfoForm = null;
		/// <summary>
		/// Builders for the open output elements; the top one is the parent of whatever is entered
		/// next.
		/// </summary>
		private java.util.Stack stack = new java.util.Stack();
		private com.intuit.cg.fs.fps.template.FormTemplate formTemplate = null;
		private com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoForm fieldInfoForm = null;
		/// <summary>
		/// Starts non-null, so the first form entered already copies the current state into the
		/// parent fields.
		/// </summary>
		private string formId = "";
		/// <summary>
		/// These three stacks move together, one entry per open table: its template (may be null),
		/// its row count and its current row number.
		/// </summary>
		private java.util.Stack tableTemplates = new java.util.Stack();
		private java.util.Stack tableRowCount = new java.util.Stack();
		private java.util.Stack tableRowNumber = new java.util.Stack();
		private com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate;
		private ValueFillRequirements requirements;
		private SampleValue sampleValue;
		private com.intuit.cg.fs.fps.ml.form.FmlRoot formml;

		/// <summary>
		/// Finds this form's field-info element by running a FieldInfoFinder for the current
		/// template's full id over its FieldInfo tree; null when there is no current form template.
		/// </summary>
		private com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoForm FieldInfoForm
		{
			get
			{
				com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoForm retval = null;
				if (formTemplate != null)
				{
					com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFinder finder = new com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFinder(formTemplate.FullId);
					formTemplate.FieldInfo.accept(finder);
					retval = (com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoForm) finder.Element;
				}
				return retval;
			}
		}

		/// <summary>
		/// Names the field by the template field's id value under parentId; the builder is built
		/// once with the value set, that field is added to the same builder, and a second build
		/// gives the returned field.
		/// </summary>
		private com.intuit.cg.fs.fps.ml.form.FmlField createField(com.intuit.cg.fs.fps.ml.templateform.TfmlField field, com.intuit.cg.fs.fps.identity.Item.FullId parentId, string theValue)
		{
			string name = field.FullId.Value;
			com.intuit.cg.fs.fps.ml.form.FmlField.Builder builder = new com.intuit.cg.fs.fps.ml.form.FmlField.Builder(parentId, name);

			builder.type(field.Type);
			builder.add(builder.value(theValue).build());
			return builder.build();
		}

		public TfmlToFmlVistor(com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate, ValueFillRequirements requirements)
		{
			this.formsetTemplate = formsetTemplate;
			// Null requirements fall back to DEFAULT, and SampleValue is built from the resolved
			// requirements, not the argument.
			this.requirements = requirements == null ? ValueFillRequirements.DEFAULT : requirements;
			sampleValue = new SampleValue(this.requirements);
		}

		public virtual com.intuit.cg.fs.fps.ml.form.FmlRoot getFormML(string[] formIds, com.intuit.cg.fs.fps.ml.templateform.TfmlRoot templateRoot)
		{
			// Cleared first because only exitRoot sets it, so a null root or a walk that never
			// exits the root returns null.
			formml = null;

			this.formIds = formIds.Length > 0 ? java.util.Arrays.asList(formIds) : java.util.Collections.emptyList();

			if (templateRoot != null)
			{
				templateRoot.accept(this);
			}

			return formml;
		}


		public virtual bool enterRoot(com.intuit.cg.fs.fps.ml.templateform.TfmlRoot root)
		{
			// Copies the version and service fields; this builder sits at the bottom of the stack
			// and receives the formsets.
			com.intuit.cg.fs.fps.ml.form.FmlRoot.Builder builder = com.intuit.cg.fs.fps.ml.form.FmlRoot.builder();
			builder.compatibilityVersion(root.CompatibilityVersion);
			builder.serviceName(root.ServiceName);
			builder.serviceAPIVersion(root.ServiceAPIVersion);
			builder.serviceImplementationVersion(root.ServiceImplementationVersion);
			builder.contentAPIVersion(root.ContentAPIVersion);
			builder.contentImplementationVersion(root.ContentImplementationVersion);
			stack.push(builder);
			return true;
		}


		public virtual bool exitRoot(com.intuit.cg.fs.fps.ml.templateform.TfmlRoot root)
		{
			com.intuit.cg.fs.fps.ml.form.FmlRoot.Builder builder = (com.intuit.cg.fs.fps.ml.form.FmlRoot.Builder)stack.pop();
			formml = (com.intuit.cg.fs.fps.ml.form.FmlRoot)builder.build();
			return true;
		}


		public virtual bool enterFormset(com.intuit.cg.fs.fps.ml.templateform.TfmlFormset formset)
		{
			// Declines a formset whose id differs from the formset template's, or any formset when
			// no form ids were given.
			bool skip = !java.lang.String.instancehelper_equals(formset.Id, formsetTemplate.Id) || formIds.isEmpty();
			if (!skip)
			{
				com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder builder = new com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder(formset.FullId);
				builder.interfaceVersion(formset.InterfaceVersion);
				stack.push(builder);
			}
			return !skip;
		}


		public virtual bool exitFormset(com.intuit.cg.fs.fps.ml.templateform.TfmlFormset formset)
		{
			// The builder beneath is cast to the root builder, so a formset must sit directly
			// under the root.
			com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder builder = (com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder)stack.pop();
			((com.intuit.cg.fs.fps.ml.form.FmlRoot.Builder)stack.peek()).add((com.intuit.cg.fs.fps.ml.form.FmlElement) builder.build());
			return true;
		}


		public virtual bool enterForm(com.intuit.cg.fs.fps.ml.templateform.TfmlForm form)
		{
			bool retval = false;

			string thisFormId = form.Id;

			// A form is built when its id is listed, or when it is nested inside a form being built.
			if ((parentFormId != null && !formIds.isEmpty()) || formIds.contains(thisFormId))
			{
				// Saves the current form's state before switching to the new one; only one level
				// is kept, so a form nested two deep overwrites the saved state.
				if (formId != null)
				{
					parentFormId = formId;
					parentFormTemplate = formTemplate;
					parentFieldInfoForm = fieldInfoForm;
				}
				formId = thisFormId;

				retval = true;

				// The form's parent id comes from the builder on top of the stack, the formset or
				// an enclosing form.
				com.intuit.cg.fs.fps.ml.form.FmlForm.Builder builder = new com.intuit.cg.fs.fps.ml.form.FmlForm.Builder(((com.intuit.cg.fs.fps.ml.common.Element.Builder) stack.peek()).FullId, formId);
				builder.version(form.Version);

				// TEMPLATE and UNIQUE fills get a status string; any other fill type leaves the
				// status unset.
				ValueFillType valueType = requirements.ValueType;
				if (valueType == ValueFillType.TEMPLATE)
				{
					builder.status("por forceNoWatermark");
				}
				else if (valueType == ValueFillType.UNIQUE)
				{
					builder.status("por hasData");
				}

				stack.push(builder);

				// Cleared before the lookup so a form without template detail leaves both null
				// instead of keeping the previous form's.
				formTemplate = null;
				fieldInfoForm = null;

				formTemplate = formsetTemplate.getFormDetail(formId);

				if (formTemplate != null)
				{
					fieldInfoForm = FieldInfoForm;
				}
			}

			return retval;
		}


		public virtual bool exitForm(com.intuit.cg.fs.fps.ml.templateform.TfmlForm form)
		{
			// Restores the enclosing form's state, if one was saved, before this form's builder is
			// popped and added to its parent.
			if (parentFormId != null)
			{
				formId = parentFormId;
				parentFormId = null;

				formTemplate = parentFormTemplate;
				parentFormTemplate = null;

				fieldInfoForm = parentFieldInfoForm;
				parentFieldInfoForm = null;
			}

			com.intuit.cg.fs.fps.ml.form.FmlForm.Builder builder = (com.intuit.cg.fs.fps.ml.form.FmlForm.Builder)stack.pop();
			((com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).add(builder.build());
			return true;
		}


		public virtual bool enterTable(com.intuit.cg.fs.fps.ml.templateform.TfmlTable table)
		{
			com.intuit.cg.fs.fps.identity.Item.FullId fullId = table.FullId;
			string name = fullId.Value;
			com.intuit.cg.fs.fps.ml.form.FmlTable.Builder builder = new com.intuit.cg.fs.fps.ml.form.FmlTable.Builder(((com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).FullId, name);
			stack.push(builder);
			com.intuit.cg.fs.fps.template.TableTemplate tableTemplate = null;

			// With no table open the template is found in the current form template by full id;
			// inside an open table that has a template, this table is a column of it.
			if (tableTemplates.size() == 0)
			{
				tableTemplate = formTemplate != null ? formTemplate.getTableTemplate(fullId) : null;
			}
			else if (tableTemplates.peek() != null)
			{
				// table-as-column

				string columnName = name;
				com.intuit.cg.fs.fps.template.ColumnTemplate columnTemplate = ((com.intuit.cg.fs.fps.template.TableTemplate) tableTemplates.peek()).getColumnTemplate(columnName);
				// The column's first cell decides whether it is a subtable; otherwise, or when the
				// open table has no template, the template stays null.
				com.intuit.cg.fs.fps.template.FieldTemplate columnTemplateFirstCell = columnTemplate.getFieldTemplate(1);

				if (columnTemplateFirstCell != null && columnTemplateFirstCell is com.intuit.cg.fs.fps.template.TableTemplate)
				{
					// column is subtable
					tableTemplate = (com.intuit.cg.fs.fps.template.TableTemplate) columnTemplateFirstCell;
				}
			}

			// With a template and Overflow on, the count is the template's RowCount plus one, so
			// RowCount 5 gives 6 rows; otherwise a single row.
			java.lang.Integer tableRowCount = java.lang.Integer.valueOf(tableTemplate != null && requirements.Overflow ? tableTemplate.RowCount + 1 : ONE.intValue());
			tableTemplates.push(tableTemplate);
			this.tableRowCount.push(tableRowCount);
			tableRowNumber.push(ONE);
			return true;
		}


		public virtual bool exitTable(com.intuit.cg.fs.fps.ml.templateform.TfmlTable table)
		{
			com.intuit.cg.fs.fps.ml.form.FmlTable.Builder builder = (com.intuit.cg.fs.fps.ml.form.FmlTable.Builder)stack.pop();
			((com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).add(builder.build());
			// Pops all three table stacks so the enclosing table's template, count and row number
			// are on top again.
			tableTemplates.pop();
			tableRowCount.pop();
			tableRowNumber.pop();
			return true;
		}


		public virtual bool enterRow(com.intuit.cg.fs.fps.ml.templateform.TfmlTable.Row row)
		{
			// The row is numbered from the innermost table's current row number.
			com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder builder = new com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder(((com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).FullId, ((java.lang.Integer)tableRowNumber.peek()).intValue());
			stack.push(builder);
			return true;
		}

		public virtual bool exitRow(com.intuit.cg.fs.fps.ml.templateform.TfmlTable.Row row)
		{
			com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder builder = (com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder)stack.pop();
			((com.intuit.cg.fs.fps.ml.common.CompositeElement.Builder)(com.intuit.cg.fs.fps.ml.form.FmlTable.Builder)stack.peek()).add((com.intuit.cg.fs.fps.ml.common.Element)builder.build());

			// Until the row number reaches the count, the number is raised and the same template
			// row is visited again; with a count of 3, rows 1, 2 and 3 are built, each nested in
			// the previous exitRow call.
			if (!((java.lang.Integer)tableRowNumber.peek()).equals(tableRowCount.peek()))
			{
				int rowNumber = ((java.lang.Integer)tableRowNumber.pop()).intValue();
				tableRowNumber.push(java.lang.Integer.valueOf(rowNumber + 1));
				row.accept(this);
			}

			return true;
		}


		public virtual bool visitField(com.intuit.cg.fs.fps.ml.templateform.TfmlField field)
		{
			com.intuit.cg.fs.fps.identity.Item.FullId fullId = field.FullId;
			string name = field.FullId.Value;

			string fillAllPattern = null;

			// Only fields for which the current form template has a fill-all pattern get values;
			// with no form template nothing is added for the field.
			if (formTemplate != null)
			{
				fillAllPattern = formTemplate.getFillAllPattern(name, field.Type);
			}

			if (fillAllPattern != null)
			{
				com.intuit.cg.fs.fps.format.Formatter formatter = formTemplate != null ? formTemplate.getFormatter(name, field.Type) : null;

				string value;
				com.intuit.cg.fs.fps.ml.form.FmlField fmlField;

				com.intuit.cg.fs.fps.ml.common.Element.Builder parentBuilder = (com.intuit.cg.fs.fps.ml.common.Element.Builder) stack.peek();

				if (fieldInfoForm == null)
				{
					// Without field info, one value is written, or one per enum key unless
					// SkipMultiInstance is set.
					if (field.EnumsCount == 0 || requirements.SkipMultiInstance)
					{
						value = sampleValue.getFieldValue(field.Type, name, formsetTemplate.Id, null, null, formatter, fillAllPattern);
						fmlField = createField(field, parentBuilder.FullId, value);
						parentBuilder.add(fmlField);
					}
					else
					{
						foreach (string key in field.EnumsValues)
						{
							value = sampleValue.getFieldValue(field.Type, name, formsetTemplate.Id, key, null, formatter, fillAllPattern);
							fmlField = createField(field, parentBuilder.FullId, value);
							parentBuilder.add(fmlField);
						}
					}
				}
				else
				{
					// Looks up this field's own info element by its full id inside the form's
					// field info.
					com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFinder finder = new com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFinder(fullId);
					fieldInfoForm.accept(finder);
					com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoElement retval = finder.Element;

					if (retval == null)
					{
						// No info element: one value, keyed by the first enum value when the field
						// has any.
						string key = field.EnumsCount > 0 ? (string) field.EnumsValues.iterator().next() : null;
						value = sampleValue.getFieldValue(field.Type, name, formsetTemplate.Id, key, null, formatter, fillAllPattern);
						fmlField = createField(field, parentBuilder.FullId, value);
						parentBuilder.add(fmlField);
					}
					else
					{
						// The class must be exactly FieldInfoMultiField; each child is cast to
						// FieldInfoField and its on-value is the key.
						if (java.lang.Object.instancehelper_getClass(retval).Equals(ikvm.@internal.ClassLiteral<com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoMultiField>.Value))
						{
							// The form considers this field to have multi-members, i.e. to be checkboxes or radio buttons.

							foreach (com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoElement child in retval.Children)
							{
								com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField fieldInfo = (com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField) child;
								string key = fieldInfo.OnValue;

								value = sampleValue.getFieldValue(field.Type, name, formsetTemplate.Id, key, fieldInfo, formatter, fillAllPattern);
								fmlField = createField(field, parentBuilder.FullId, value);
								parentBuilder.add(fmlField);
								// Only the first member is filled when SkipMultiInstance is set or
								// the field has no enums.
								if (requirements.SkipMultiInstance)
								{
									break;
								}
								if (field.EnumsCount == 0)
								{
									break;
								}
							}
						}
						else
						{
							// A single info element still yields one value per enum key unless
							// SkipMultiInstance is set; otherwise its on-value and info drive one
							// value.
							if (field.EnumsCount > 0 && !requirements.SkipMultiInstance)
							{
								foreach (string key in field.EnumsValues)
								{
									value = sampleValue.getFieldValue(field.Type, name, formsetTemplate.Id, key, null, formatter, fillAllPattern);
									fmlField = createField(field, parentBuilder.FullId, value);
									parentBuilder.add(fmlField);
								}
							}
							else
							{
								com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField fieldInfo = (com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField) retval;
								string key = fieldInfo.OnValue;

								value = sampleValue.getFieldValue(field.Type, name, formsetTemplate.Id, key, fieldInfo, formatter, fillAllPattern);
								fmlField = createField(field, parentBuilder.FullId, value);
								parentBuilder.add(fmlField);
							}
						}
					}
				}
			}

			return true;
		}
	}
}
