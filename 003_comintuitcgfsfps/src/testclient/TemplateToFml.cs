/*
 * Builds an FML tree for one form of a formset template and fills each field with a generated
 * sample value. The static generate method makes a formset builder, runs a private instance over
 * the requested form, and attaches the formset to the root only if it got children. The instance
 * keeps a stack of element builders, and its top is always the parent of whatever is being built.
 * Forms, tables and table rows are pushed on entry and popped on exit, and each popped form or
 * table is built and added to the new top. A second stack holds the row builders of each open
 * table, so nested tables get their own rows.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.runtime;
using IKVM.Attributes;
using IKVM.Runtime;
namespace com.intuit.cg.fs.fps.testclient
{
	public class TemplateToFml : global::java.lang.Object
	{
		/// <summary>
		/// Never null once constructed, because the constructor falls back to
		/// ValueFillRequirements.DEFAULT.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ValueFillRequirements requirements;

		/// <summary>
		/// Built from the non-null requirements, so generated values follow the same options as the
		/// overflow and multi-instance checks.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SampleValue sampleValue;

		/// <summary>
		/// Used to resolve overflow statement child forms by id while a form is entered.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::com.intuit.cg.fs.fps.template.FormsetTemplate currentFormset;

		/// <summary>
		/// Set by enterForm and not cleared by exitForm; buildField(FieldInfoField) resolves field
		/// templates against it.
		/// </summary>
		private global::com.intuit.cg.fs.fps.template.FormTemplate currentForm;

		/// <summary>
		/// The constructor puts the formset builder at the bottom, and each enter step pushes a
		/// builder above it. Full ids and parent links are taken from whatever builder is on top
		/// when a child is created.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Deque<Lcom/intuit/cg/fs/fps/ml/common/Element$Builder<Lcom/intuit/cg/fs/fps/ml/form/FmlElement;*>;>;")]
		private global::java.util.Deque stack;

		/// <summary>
		/// Holds one list of row builders per open table, pushed by enterTable and popped by
		/// exitTable; processColumn fills the top list.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Deque<Ljava/util/List<Lcom/intuit/cg/fs/fps/ml/form/FmlTable$Row$Builder;>;>;")]
		private global::java.util.Deque currentTableRows;

		[LineNumberTable(70)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlRoot generate(global::com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate, string inFormId, ValueFillRequirements requirements)
		{
			// Starts from a fresh root builder and returns the built root; an unknown form id
			// yields a root with no formset.
			return (global::com.intuit.cg.fs.fps.ml.form.FmlRoot)(object)generate((global::com.intuit.cg.fs.fps.ml.form.FmlRoot.Builder)global::com.intuit.cg.fs.fps.ml.form.FmlRoot.builder(), formsetTemplate, inFormId, requirements).build();
		}

		[LineNumberTable(new byte[]
			{
				26, 109, 141, 104, 131, 105, 199, 147,
				146
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.form.FmlRoot.Builder generate(global::com.intuit.cg.fs.fps.ml.form.FmlRoot.Builder rootBuilder, global::com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate, string inFormId, ValueFillRequirements requirements)
		{
			// The formset builder is attached to the root explicitly below, and only when it has
			// children.
			global::com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder builder = rootBuilder.formset(formsetTemplate.getId());
			builder.interfaceVersion(formsetTemplate.getCompatibilityVersion());
			global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate = formsetTemplate.getFormTemplate(inFormId);
			// An id the formset does not know skips all processing.
			if (formTemplate != null)
			{
				global::com.intuit.cg.fs.fps.testclient.TemplateToFml templateToFml = new global::com.intuit.cg.fs.fps.testclient.TemplateToFml(formsetTemplate, builder, requirements);
				templateToFml.processForm(formTemplate);
			}
			// Child count is read from the unbuilt product; an empty formset is dropped, so the
			// root builder comes back unchanged.
			if (((global::com.intuit.cg.fs.fps.ml.form.FmlFormset)(object)builder.getProduct()).getChildCount() > 0)
			{
				rootBuilder.add((global::com.intuit.cg.fs.fps.ml.form.FmlElement)(object)builder.build());
			}
			return rootBuilder;
		}

		[LineNumberTable(new byte[]
			{
				9, 232, 57, 203, 204, 113, 113, 167,
				110
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private TemplateToFml(global::com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate, global::com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder formsetBuilder, ValueFillRequirements fillRequirements)
		{
			stack = (global::java.util.Deque)new global::java.util.ArrayDeque();
			currentTableRows = (global::java.util.Deque)new global::java.util.ArrayDeque(2);
			// A null argument falls back to the default requirements; sampleValue below depends on
			// this having run first.
			requirements = (((object)fillRequirements != null) ? fillRequirements : global::com.intuit.cg.fs.fps.testclient.ValueFillRequirements.DEFAULT);
			sampleValue = new global::com.intuit.cg.fs.fps.testclient.SampleValue(requirements);
			currentFormset = formsetTemplate;
			// Seeds the stack so enterForm can peek the formset builder as the form's parent.
			stack.push((object)formsetBuilder);
		}

		[LineNumberTable(new byte[] { 46, 135, 114, 146, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void processForm(global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
		{
			// The form builder must be on the stack before fields and tables so they attach to it.
			// Fields are visited before tables, so field children come first, and exitForm closes
			// the form.
			enterForm(formTemplate);
			formTemplate.processFields((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.testclient.TemplateToFml.FieldConsumer(this, formTemplate));
			formTemplate.processTables((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.testclient.TemplateToFml.TableConsumer(this, formTemplate));
			exitForm();
		}

		[LineNumberTable(new byte[]
			{
				56, 103, 127, 17, 113, 114, 108, 172,
				104
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void enterForm(global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
		{
			currentForm = formTemplate;
			// The form's full id combines the full id of the element on top (the formset) with the
			// form id.
			global::com.intuit.cg.fs.fps.ml.form.FmlForm.Builder builder = global::com.intuit.cg.fs.fps.ml.form.FmlForm.builder(((global::com.intuit.cg.fs.fps.ml.common.Element)(object)((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).getProduct()).getFullId(), currentForm.getId());
			// The cast requires the top of the stack to be the formset builder, which holds
			// because forms are only entered straight from processForm.
			global::com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder builder2 = (global::com.intuit.cg.fs.fps.ml.form.FmlFormset.Builder)stack.peek();
			builder.parent((global::com.intuit.cg.fs.fps.ml.form.FmlElement)(object)builder2.getProduct());
			// Every generated form gets this fixed status string.
			builder.status("por hasData forceNoWatermark");
			stack.push((object)builder);
			// Runs after the push, so overflow header fields become the form's first children,
			// ahead of its regular fields.
			loadOverflowStatementHeaderFields();
		}

		[LineNumberTable(new byte[] { 69, 113, 124 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void exitForm()
		{
			// Must pair with enterForm: the popped builder is built and added to the builder
			// beneath it, the formset.
			global::com.intuit.cg.fs.fps.ml.form.FmlForm.Builder builder = (global::com.intuit.cg.fs.fps.ml.form.FmlForm.Builder)stack.pop();
			((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).add(builder.build());
		}

		[LineNumberTable(new byte[]
			{
				160, 175, 159, 9, 114, 163, 159, 7,
				105, 110, 109, 130, 101
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void loadOverflowStatementHeaderFields()
		{
			// For each overflow statement child form that the formset can resolve, a field is
			// built for every header field id of its print format.
			global::java.util.Iterator iterator = currentForm.getOverflowStatementChildForms().iterator();
			while (iterator.hasNext())
			{
				global::com.intuit.cg.fs.fps.ml.printlist.PlmlForm plmlForm = (global::com.intuit.cg.fs.fps.ml.printlist.PlmlForm)(object)iterator.next();
				global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate = currentFormset.getFormTemplate(plmlForm.getId());
				if (formTemplate != null)
				{
					global::java.util.Iterator iterator2 = formTemplate.getPrintFormatHeader().getAllFieldIds().iterator();
					while (iterator2.hasNext())
					{
						string text = (string)(object)iterator2.next();
						global::com.intuit.cg.fs.fps.ml.fieldinfo.FindFieldInFieldInfoVisitor findFieldInFieldInfoVisitor = new global::com.intuit.cg.fs.fps.ml.fieldinfo.FindFieldInFieldInfoVisitor(text);
						// The visitor searches the child form's field info for the id; getField
						// may return null, and buildField then adds nothing.
						formTemplate.getFieldInfo().accept((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoVisitor)findFieldInFieldInfoVisitor);
						// The field template is still looked up in currentForm, so header ids
						// without a template in the entered form are skipped.
						buildField(findFieldInFieldInfoVisitor.getField());
					}
				}
			}
		}

		[LineNumberTable(new byte[]
			{
				89, 127, 12, 113, 178, 172, 149, 103,
				168, 239, 61, 232, 69, 110
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void enterTable(global::com.intuit.cg.fs.fps.template.TableTemplate tableTemplate)
		{
			// The table's full id is derived from the current parent's full id, as for forms and
			// fields.
			global::com.intuit.cg.fs.fps.ml.form.FmlTable.Builder builder = new global::com.intuit.cg.fs.fps.ml.form.FmlTable.Builder(((global::com.intuit.cg.fs.fps.ml.common.Element)(object)((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).getProduct()).getFullId(), tableTemplate.getId());
			global::com.intuit.cg.fs.fps.ml.common.Element.Builder builder2 = (global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek();
			builder.parent((global::com.intuit.cg.fs.fps.ml.form.FmlElement)(object)builder2.getProduct());
			stack.push((object)builder);
			// One extra row is reserved when overflow applies; a 5-row table with overflow gets 6
			// row builders, numbered 1 to 6.
			int num = tableTemplate.getRowCount() + (shouldOverflow(tableTemplate) ? 1 : 0);
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList(num);
			for (int i = 1; i <= num; i++)
			{
				arrayList.add(builder.row(i));
			}
			// Rows are kept apart from the table until exitTable, so every column can fill the
			// same row builders first.
			currentTableRows.push((object)arrayList);
		}

		[LineNumberTable(new byte[]
			{
				110, 113, 113, 155, 114, 98, 124
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void exitTable()
		{
			// Pops in the reverse order of enterTable. Rows are added in creation order, including
			// rows that received no fields, and then the table is added to its parent.
			global::com.intuit.cg.fs.fps.ml.form.FmlTable.Builder builder = (global::com.intuit.cg.fs.fps.ml.form.FmlTable.Builder)stack.pop();
			global::java.util.List list = (global::java.util.List)currentTableRows.pop();
			global::java.util.Iterator iterator = list.iterator();
			while (iterator.hasNext())
			{
				global::com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder builder2 = (global::com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder)iterator.next();
				((global::com.intuit.cg.fs.fps.ml.common.CompositeElement.CompositeBuilder)builder).add((global::com.intuit.cg.fs.fps.ml.common.Element)(global::com.intuit.cg.fs.fps.ml.form.FmlElement)(object)builder2.build());
			}
			((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).add(builder.build());
		}

		[LineNumberTable(134)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool shouldOverflow(global::com.intuit.cg.fs.fps.template.TableTemplate tableTemplate)
		{
			// Overflow needs both the requirements to ask for it and the table not to be marked
			// overflow-never.
			return requirements.getOverflow() && !tableTemplate.isOverflowNever();
		}

		[LineNumberTable(new byte[] { 75, 135, 151, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void processTable(global::com.intuit.cg.fs.fps.template.TableTemplate tableTemplate, global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
		{
			// Entering first makes this table's rows the top of currentTableRows for every column
			// consumer.
			enterTable(tableTemplate);
			tableTemplate.getColumns().forEach((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.testclient.TemplateToFml.ColumnConsumer(this, formTemplate));
			exitTable();
		}

		[LineNumberTable(new byte[]
			{
				160, 83, 103, 103, 200, 199, 151, 105,
				137, 180, 118, 120, 165, 159, 4, 105,
				105, 105, 183, 118, 120, 165
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void processField(global::com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate, global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
		{
			string text = fieldTemplate.getId();
			string type = fieldTemplate.getType();
			// The print format is chosen by the field's own declared type.
			global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat formatForType = fieldTemplate.getFormatForType(type);
			string fillAllPattern = fieldTemplate.getFillAllPattern();
			// Fields without a fill pattern, and fields the form marks as table-external, produce
			// no output.
			if (fillAllPattern != null && !formTemplate.isTableExternalField(fieldTemplate.getId()))
			{
				global::com.intuit.cg.fs.fps.util.Container fieldInfo = getFieldInfo(fieldTemplate);
				// With no physical field to draw on, one value is generated with no field info, no
				// region and no scaling.
				if (fieldInfo.isEmpty())
				{
					string fieldValue = sampleValue.getFieldValue(type, text, null, null, false, formatForType, fillAllPattern);
					global::com.intuit.cg.fs.fps.ml.form.FmlField fmlField = buildField(text, global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.fromString(fieldTemplate.getType()), fieldValue);
					((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).add(fmlField);
					return;
				}
				// Otherwise one FmlField is added per physical template, each with the same id but
				// its own region-based value. A multi field with three on-value children therefore
				// yields three fields, unless skipMultiInstance is set.
				global::java.util.Iterator iterator = fieldInfo.iterator();
				while (iterator.hasNext())
				{
					global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate physicalFieldTemplate = (global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate)(object)iterator.next();
					global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoField fieldInfo2 = physicalFieldTemplate.getFieldInfo();
					global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion fieldRegion = physicalFieldTemplate.getFieldRegion();
					bool valuesMayScale = physicalFieldTemplate.valuesMayScale();
					string fieldValue2 = sampleValue.getFieldValue(type, text, fieldInfo2, fieldRegion, valuesMayScale, formatForType, fillAllPattern);
					global::com.intuit.cg.fs.fps.ml.form.FmlField fmlField2 = buildField(text, global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.fromString(fieldTemplate.getType()), fieldValue2);
					((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).add(fmlField2);
				}
			}
		}

		[Signature("(Lcom/intuit/cg/fs/fps/template/FieldTemplate;)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/template/PhysicalFieldTemplate;>;")]
		[LineNumberTable(new byte[]
			{
				160, 123, 102, 136, 141, 139, 103, 142,
				104, 136, 172, 136, 104, 122, 132, 105,
				173, 226, 46, 233, 89, 136, 173, 144,
				136, 137
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private global::com.intuit.cg.fs.fps.util.Container getFieldInfo(global::com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate)
		{
			// The result of every add is reassigned, so this works whether the container is
			// mutated in place or replaced.
			global::com.intuit.cg.fs.fps.util.Container container = global::com.intuit.cg.fs.fps.util.Containers.list();
			if (fieldTemplate is global::com.intuit.cg.fs.fps.template.OnValueFieldTemplate)
			{
				// An OnValueFieldTemplate is unwrapped through the proxy cast, so it must also be
				// a ProxyFieldTemplate or the cast throws.
				fieldTemplate = ((global::com.intuit.cg.fs.fps.template.ProxyFieldTemplate)(object)fieldTemplate).getActual();
			}
			if (fieldTemplate is global::com.intuit.cg.fs.fps.template.MultiFieldTemplate)
			{
				global::com.intuit.cg.fs.fps.template.MultiFieldTemplate multiFieldTemplate = (global::com.intuit.cg.fs.fps.template.MultiFieldTemplate)(object)fieldTemplate;
				for (int i = 0; i < multiFieldTemplate.getFieldCount(); i++)
				{
					global::com.intuit.cg.fs.fps.template.FieldTemplate childTemplate = multiFieldTemplate.getFieldTemplate(i);
					if (childTemplate is global::com.intuit.cg.fs.fps.template.ProxyFieldTemplate)
					{
						childTemplate = ((global::com.intuit.cg.fs.fps.template.ProxyFieldTemplate)(object)childTemplate).getActual();
					}
					if (childTemplate is global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate)
					{
						global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate physicalFieldTemplate = (global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate)(object)childTemplate;
						// A child counts only when it has a region with an on value; a missing
						// region or an empty optional both give null.
						string text = (((object)physicalFieldTemplate.getFieldRegion() != null) ? (string)physicalFieldTemplate.getFieldRegion().getOnValue().orElse(null) : null);
						if (text != null)
						{
							container = container.add(physicalFieldTemplate);
							// With skipMultiInstance set, collection stops after the first
							// matching child.
							if (requirements.isSkipMultiInstance())
							{
								break;
							}
						}
					}
				}
			}
			// Unwraps any remaining proxy so a proxy to a physical field reaches the fallback
			// below.
			if (fieldTemplate is global::com.intuit.cg.fs.fps.template.ProxyFieldTemplate)
			{
				fieldTemplate = ((global::com.intuit.cg.fs.fps.template.ProxyFieldTemplate)(object)fieldTemplate).getActual();
			}
			// The field itself is used only when no multi-field child was collected; a field that
			// is neither yields an empty container.
			if (container.isEmpty() && fieldTemplate is global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate)
			{
				global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate physicalFieldTemplate2 = (global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate)(object)fieldTemplate;
				container = container.add(physicalFieldTemplate2);
			}
			return container;
		}

		[LineNumberTable(new byte[]
			{
				160, 231, 127, 7, 104, 115, 113, 114
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private global::com.intuit.cg.fs.fps.ml.form.FmlField buildField(string id, global::com.intuit.cg.fs.fps.ml.form.FmlFieldType fieldType, string value)
		{
			// The field is not added here: its parent link and full id come from the top of the
			// stack, and the caller adds it to that same builder.
			global::com.intuit.cg.fs.fps.ml.form.FmlField.Builder builder = new global::com.intuit.cg.fs.fps.ml.form.FmlField.Builder(((global::com.intuit.cg.fs.fps.ml.common.Element)(object)((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).getProduct()).getFullId(), id);
			builder.type(fieldType);
			// The value is wrapped as a built child element of the field.
			builder.add(builder.value(value).build());
			global::com.intuit.cg.fs.fps.ml.common.Element.Builder builder2 = (global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek();
			builder.parent((global::com.intuit.cg.fs.fps.ml.form.FmlElement)(object)builder2.getProduct());
			return builder.build();
		}

		[LineNumberTable(new byte[]
			{
				160, 193, 134, 103, 103, 109, 134, 136,
				104, 135, 127, 4, 105, 183, 113, 216
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildField(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoField infoField)
		{
			// Null means the visitor found no matching field info.
			if ((object)infoField == null)
			{
				return;
			}
			string id = infoField.getId();
			string type = infoField.getType();
			// Fields without a template in the entered form are skipped.
			global::com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate = currentForm.getFieldTemplate(id);
			if (fieldTemplate == null)
			{
				return;
			}
			global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat formatForType = fieldTemplate.getFormatForType(type);
			string fillAllPattern = fieldTemplate.getFillAllPattern();
			if (fillAllPattern != null)
			{
				// Only the first region is used, or null when the field has none.
				global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion regionTemplate = ((!infoField.getRegions().isEmpty()) ? ((global::com.intuit.cg.fs.fps.ml.pdfinfo.PdfInfoRegion)infoField.getRegions().get(0)) : null);
				// Scaling is considered only for physical templates.
				bool mayScale = valuesMayScale(fieldTemplate);
				string fieldValue = sampleValue.getFieldValue(type, id, infoField, regionTemplate, mayScale, formatForType, fillAllPattern);
				global::com.intuit.cg.fs.fps.ml.form.FmlField fmlField = buildField(id, global::com.intuit.cg.fs.fps.ml.form.FmlFieldType.fromString(type), fieldValue);
				((global::com.intuit.cg.fs.fps.ml.common.Element.Builder)stack.peek()).add(fmlField);
			}
		}

		[LineNumberTable(new byte[]
			{
				160, 219, 141, 216
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool valuesMayScale(global::com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate)
		{
			// isInstance is false for null, so a null template gives false without reaching the
			// cast.
			return global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate>.Value.isInstance((object)fieldTemplate) && ((global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate)(object)global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.template.PhysicalFieldTemplate>.Value.cast((object)fieldTemplate)).valuesMayScale();
		}

		[LineNumberTable(new byte[]
			{
				121, 109, 134, 191, 11, 172, 136, 207,
				200, 108, 130
			})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void processColumn(global::com.intuit.cg.fs.fps.template.ColumnTemplate columnTemplate, global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
		{
			// Only the template at the column's first field row is used, and it is applied to
			// every row. A null template leaves the column empty.
			global::com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate = columnTemplate.getFieldTemplate(columnTemplate.getFirstFieldTemplateRow());
			if (fieldTemplate != null)
			{
				global::java.util.Iterator iterator = ((global::java.util.List)currentTableRows.peek()).iterator();
				while (iterator.hasNext())
				{
					global::com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder builder = (global::com.intuit.cg.fs.fps.ml.form.FmlTable.Row.Builder)iterator.next();
					// Pushing the row makes it the parent of the field or nested table built for
					// it; popping restores the table as the top.
					stack.push((object)builder);
					if (fieldTemplate is global::com.intuit.cg.fs.fps.template.TableTemplate)
					{
						// A nested table pushes its own row list, so its columns fill its rows and
						// not the outer ones, and exitTable pops that list again.
						processTable((global::com.intuit.cg.fs.fps.template.TableTemplate)(object)fieldTemplate, formTemplate);
					}
					else
					{
						processField(fieldTemplate, formTemplate);
					}
					stack.pop();
				}
			}
		}

		[LineNumberTable(98)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void acceptField(global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate, global::com.intuit.cg.fs.fps.template.FieldTemplate fieldTemplate)
		{
			// Adapter called by FieldConsumer for each field the form visits.
			processField(fieldTemplate, formTemplate);
		}

		[LineNumberTable(99)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Private)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void acceptTable(global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate, global::com.intuit.cg.fs.fps.template.TableTemplate tableTemplate)
		{
			// Adapter called by TableConsumer for each table the form visits.
			processTable(tableTemplate, formTemplate);
		}

		[LineNumberTable(127)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Private)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void acceptColumn(global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate, global::com.intuit.cg.fs.fps.template.ColumnTemplate columnTemplate)
		{
			// Adapter called by ColumnConsumer for each column of a table.
			processColumn(columnTemplate, formTemplate);
		}

		[SpecialName]
		private sealed class FieldConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.intuit.cg.fs.fps.testclient.TemplateToFml owner;

			private readonly global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate;

			public void accept(object item)
			{
				owner.acceptField(formTemplate, (global::com.intuit.cg.fs.fps.template.FieldTemplate)item);
			}

			[SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}

			internal FieldConsumer(global::com.intuit.cg.fs.fps.testclient.TemplateToFml owner, global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
			{
				this.owner = owner;
				this.formTemplate = formTemplate;
			}
		}

		[SpecialName]
		private sealed class TableConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.intuit.cg.fs.fps.testclient.TemplateToFml owner;

			private readonly global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate;

			public void accept(object item)
			{
				owner.acceptTable(formTemplate, (global::com.intuit.cg.fs.fps.template.TableTemplate)item);
			}

			[SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}

			internal TableConsumer(global::com.intuit.cg.fs.fps.testclient.TemplateToFml owner, global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
			{
				this.owner = owner;
				this.formTemplate = formTemplate;
			}
		}

		[SpecialName]
		private sealed class ColumnConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.intuit.cg.fs.fps.testclient.TemplateToFml owner;

			private readonly global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate;

			public void accept(object item)
			{
				owner.acceptColumn(formTemplate, (global::com.intuit.cg.fs.fps.template.ColumnTemplate)item);
			}

			[SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}

			internal ColumnConsumer(global::com.intuit.cg.fs.fps.testclient.TemplateToFml owner, global::com.intuit.cg.fs.fps.template.FormTemplate formTemplate)
			{
				this.owner = owner;
				this.formTemplate = formTemplate;
			}
		}
	}
}
