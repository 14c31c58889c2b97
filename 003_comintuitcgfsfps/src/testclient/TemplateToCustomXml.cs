/*
 * Builds an XML element tree of sample values for one form of a formset template by walking the
 * form's fields and tables and recording each generated value under the path its binding resolves
 * to. Each call to generate creates a fresh instance, which seeds a stack of path contexts from
 * the formset select and then runs processeForm. Each form, table and format context pushes its
 * resolved context before its children are handled and pops it afterwards, so nested bindings
 * resolve against the innermost enclosing scope. Values and table row counts accumulate in one
 * shared trie, which is converted to XML at the end. Forms that tables overflow to are visited at
 * most once, tracked in a set, through small Consumer and Function adapter classes.
 */
namespace com.intuit.cg.fs.fps.testclient
{
	using global::java.util;
	using global::java.util.function;

	using global::com.intuit.cg.fs.fps.ml.formatter;
	using global::com.intuit.cg.fs.fps.ml.pdfinfo;
	using global::com.intuit.cg.fs.fps.ml.printformat;
	using global::com.intuit.cg.fs.fps.ml.xml;
	using global::com.intuit.cg.fs.fps.template;
	using global::com.intuit.cg.fs.fps.util;
	using global::com.intuit.cg.fs.fps.xpath;
	using global::com.intuit.cg.fs.fps.ml.xpath;
	using global::com.intuit.cg.fs.fps.ml.xpath.context;

	public class TemplateToCustomXml : java.lang.Object
	{
		/// <summary>
		/// Collects every resolved path, with either a sample value or a table row count; its XML
		/// form is the result of processeForm.
		/// </summary>
		private com.intuit.cg.fs.fps.ml.xpath.XPathTrieRootNode root;

		/// <summary>
		/// Decides whether tables get an extra overflow row and whether multi-instance fields stop
		/// at their first on-value instance; it is also handed to SampleValue.
		/// </summary>
		private ValueFillRequirements requirements;

		private SampleValue sampleValue;

		/// <summary>
		/// Stack of PathContext whose top is the base for resolving relative bindings; every push
		/// in this class is paired with a pop in the same method or consumer pair, so the formset
		/// context stays at the bottom.
		/// </summary>
		private java.util.Deque bindContextStack;

		private FormsetTemplate formsetTemplate;

		/// <summary>
		/// Ids of the requested form and of each overflow form already handled; a table overflowing
		/// to any of these is not processed again.
		/// </summary>
		private java.util.Set formsDiscovered;

		/// <summary>
		/// Seeds the stack with the formset's select, predicates stripped, resolved against
		/// PathContext.EMPTY, so every form binding has a base context to resolve against.
		/// </summary>
		private void initFormsetContext()
		{
			string select = PredicateStripper.strip(this.formsetTemplate.getSelect());
			XPathExpression xpathExpression = XPath.parseOrDefault(select);
			PathContext context = xpathExpression.toPathContext(PathContext.EMPTY);
			this.bindContextStack.push(context);
		}

		/// <summary>
		/// Fields are processed before tables, and a second pass over the tables then follows their
		/// overflow forms. That pass runs while this form's context is still on the stack, so
		/// overflow form bindings resolve against it rather than against the overflow form's own
		/// select.
		/// </summary>
		private XmlElement processeForm(string formId)
		{
			this.formsDiscovered.add(formId);
			FormTemplate formTemplate = this.formsetTemplate.getFormTemplate(formId);
			if (formTemplate != null)
			{
				PathContext parentContext = (PathContext)this.bindContextStack.peek();
				XPathExpression xpathExpression = XPath.parseOrDefault((string)formTemplate.getSelect().map(new TemplateToCustomXml.PredicateStripFunction()).orElse(null));
				PathContext pathContext = xpathExpression.toPathContext(parentContext);
				// A select that resolves to PathContext.EMPTY means the form has no usable binding;
				// its fields and tables are skipped, and the collected tree is still returned.
				if (pathContext != PathContext.EMPTY)
				{
					this.bindContextStack.push(pathContext);
					formTemplate.processFields(new TemplateToCustomXml.FormFieldConsumer(this, formTemplate));
					formTemplate.processTables(new TemplateToCustomXml.FormTableConsumer(this, formTemplate));
					formTemplate.processTables(new TemplateToCustomXml.TableOverflowConsumer(this));
					this.bindContextStack.pop();
				}
			}
			// Also reached for an unknown form id, in which case nothing has been added to the
			// trie.
			return this.root.toXmlElement();
		}

		/// <summary>
		/// An extra row is reserved only when overflow is requested and the table is not marked to
		/// never overflow.
		/// </summary>
		private bool shouldOverflow(TableTemplate table)
		{
			return this.requirements.getOverflow() && !table.isOverflowNever();
		}

		/// <summary>
		/// Resolves the table's input binding against the current context, records the table path
		/// with its row count, then handles each column inside the table's context; an EMPTY
		/// resolution skips the table and all its columns.
		/// </summary>
		private void processTable(TableTemplate table, FormTemplate formTemplate)
		{
			PathContext parentContext = (PathContext)this.bindContextStack.peek();
			XPathExpression xpathExpression = XPath.parseOrDefault(table.getInputBinding());
			PathContext pathContext = xpathExpression.toPathContext(parentContext);
			if (pathContext != PathContext.EMPTY)
			{
				this.bindContextStack.push(pathContext);
				// For example, a 5-row table gives 6 when overflow is requested and the table may
				// overflow, and 5 otherwise.
				int rowCount = table.getRowCount() + (!this.shouldOverflow(table) ? 0 : 1);
				this.root.addPath(pathContext, rowCount);
				table.getColumns().forEach(new TemplateToCustomXml.ColumnConsumer(this, formTemplate));
				this.bindContextStack.pop();
			}
		}

		/// <summary>
		/// A field with no input binding keeps the parent context and is marked unbound, so
		/// addFieldPath writes a value for it only through paths found in its format. Returns false
		/// only when the resolved context is EMPTY; true does not mean a value was written.
		/// </summary>
		private bool processField(FieldTemplate field, FormTemplate formTemplate)
		{
			string id = field.getId();
			PathContext context = (PathContext)this.bindContextStack.peek();
			string inputBinding = field.getInputBinding();
			int unbound = 1;
			if (inputBinding != null)
			{
				XPathExpression xpathExpression = XPath.parseOrDefault(inputBinding);
				context = xpathExpression.toPathContext(context);
				unbound = 0;
			}
			if (context == PathContext.EMPTY)
			{
				return false;
			}
			string type = field.getType();
			PfmlFormat formatForType = field.getFormatForType(type);
			string fillAllPattern = field.getFillAllPattern();
			// Values are generated only for fields with a fill-all pattern that the form does not
			// list as table-external.
			if (fillAllPattern != null && !formTemplate.isTableExternalField(field.getId()))
			{
				Container fieldInfo = this.getFieldInfo(field);
				// With no physical instance, one value is generated without PDF field info or
				// region.
				if (fieldInfo.isEmpty())
				{
					string fieldValue = this.sampleValue.getFieldValue(type, id, null, null, false, formatForType, fillAllPattern);
					this.addFieldPath(context, formatForType, fieldValue, unbound != 0);
				}
				else
				{
					// One value is generated per physical instance, using its own PDF field info,
					// region and scaling flag, and each is added under the same context.
					global::java.util.Iterator iterator = fieldInfo.iterator();
					while (true)
					{
						bool flag = !iterator.hasNext();
						if (flag)
						{
							break;
						}
						object obj = iterator.next();
						PhysicalFieldTemplate physicalFieldTemplate = (PhysicalFieldTemplate)obj;
						PdfInfoField fieldInfo2 = physicalFieldTemplate.getFieldInfo();
						PdfInfoRegion fieldRegion = physicalFieldTemplate.getFieldRegion();
						bool mayScale = physicalFieldTemplate.valuesMayScale();
						string fieldValue2 = this.sampleValue.getFieldValue(type, id, fieldInfo2, fieldRegion, mayScale, formatForType, fillAllPattern);
						this.addFieldPath(context, formatForType, fieldValue2, unbound != 0);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Gathers the physical instances to size values for. For a multi-field, only physical
		/// sub-fields whose region has an on-value are kept, and skip-multi-instance stops after
		/// the first of those. If none were kept and the field is itself physical, it becomes the
		/// only entry; otherwise the result may be empty.
		/// </summary>
		private Container getFieldInfo(FieldTemplate field)
		{
			Container container = Containers.list();
			bool flag = field is MultiFieldTemplate;
			if (flag)
			{
				MultiFieldTemplate multiFieldTemplate = (MultiFieldTemplate)field;
				int num = 0;
				while (num < multiFieldTemplate.getFieldCount())
				{
					FieldTemplate fieldTemplate = multiFieldTemplate.getFieldTemplate(num);
					bool flag2 = fieldTemplate is PhysicalFieldTemplate;
					if (flag2)
					{
						PhysicalFieldTemplate physicalFieldTemplate = (PhysicalFieldTemplate)fieldTemplate;
						string text = (physicalFieldTemplate.getFieldRegion() != null) ? (string)physicalFieldTemplate.getFieldRegion().getOnValue().orElse(null) : null;
						bool flag3 = text != null;
						if (flag3)
						{
							// The result of add is assigned back, and that returned container is
							// the one used from here on.
							container = container.add(physicalFieldTemplate);
							bool skipMultiInstance = this.requirements.isSkipMultiInstance();
							if (skipMultiInstance)
							{
								break;
							}
						}
					}
					num++;
				}
			}
			bool flag4 = container.isEmpty() && field is PhysicalFieldTemplate;
			if (flag4)
			{
				PhysicalFieldTemplate physicalField = (PhysicalFieldTemplate)field;
				container = container.add(physicalField);
			}
			return container;
		}

		/// <summary>
		/// When the format references paths, the value is written at each of them, resolved against
		/// the format's own context if it has one. Otherwise the value is written at the field's
		/// context, but only for a bound field.
		/// </summary>
		private void addFieldPath(PathContext context, PfmlFormat format, string value, bool unbound)
		{
			int num = unbound ? 1 : 0;
			bool flag = format != null;
			if (flag)
			{
				FmtPathCollector fmtPathCollector = new FmtPathCollector();
				fmtPathCollector.collect(format);
				global::java.util.Set paths = fmtPathCollector.getPaths();
				bool flag2 = !paths.isEmpty();
				if (flag2)
				{
					Optional formatContext = format.getContext();
					// The format context is resolved against the field's context, not the stack
					// top, and pushed so the next line picks it up.
					formatContext.ifPresent(new TemplateToCustomXml.PushContextConsumer(this, context));
					// Without a format context this is the enclosing form or table context, not
					// the field's. For example, a field bound to a/b whose format references c
					// writes at c under the form context.
					PathContext pathContext = (PathContext)this.bindContextStack.peek();
					global::java.util.Iterator iterator = paths.iterator();
					while (true)
					{
						bool flag3 = !iterator.hasNext();
						if (flag3)
						{
							break;
						}
						object obj = iterator.next();
						string path = (string)obj;
						XPathExpression xpathExpression = XPath.parseOrDefault(path);
						PathContext pathContext2 = xpathExpression.toPathContext(pathContext);
						this.root.addPath(pathContext2, value);
					}
					// Pops only when a context was pushed above, keeping the stack balanced.
					formatContext.ifPresent(new TemplateToCustomXml.PopContextConsumer(this));
				}
				else
				{
					// An unbound field whose format references no paths writes nothing.
					bool flag4 = num == 0;
					if (flag4)
					{
						this.root.addPath(context, value);
					}
				}
			}
			else
			{
				bool flag4 = num == 0;
				if (flag4)
				{
					this.root.addPath(context, value);
				}
			}
		}

		/// <summary>
		/// Only the column's first field-template row is used, and -1 means the column has none. A
		/// nested table recurses through processTable with the enclosing table's context still on
		/// the stack.
		/// </summary>
		private void processColumn(ColumnTemplate column, FormTemplate formTemplate)
		{
			int firstFieldTemplateRow = column.getFirstFieldTemplateRow();
			bool flag = firstFieldTemplateRow > -1;
			if (flag)
			{
				FieldTemplate fieldTemplate = column.getFieldTemplate(firstFieldTemplateRow);
				bool flag2 = fieldTemplate != null;
				if (flag2)
				{
					bool flag3 = fieldTemplate is TableTemplate;
					if (flag3)
					{
						this.processTable((TableTemplate)fieldTemplate, formTemplate);
					}
					else
					{
						this.processField(fieldTemplate, formTemplate);
					}
				}
			}
		}

		private void processFormField(FormTemplate formTemplate, FieldTemplate field)
		{
			this.processField(field, formTemplate);
		}

		private void processFormTable(FormTemplate formTemplate, TableTemplate table)
		{
			this.processTable(table, formTemplate);
		}

		/// <summary>
		/// Handles a table's overflow form once. Only its fields and tables are processed here,
		/// with no further overflow pass, so the overflow form's own overflow tables are not
		/// followed.
		/// </summary>
		private void processTableOverflow(TableTemplate table)
		{
			string overflowFormId = table.getOverflowFormId();
			bool flag = !StringUtil.isEmpty(overflowFormId) && !this.formsDiscovered.contains(overflowFormId);
			if (flag)
			{
				this.formsDiscovered.add(overflowFormId);
				FormTemplate formTemplate = this.formsetTemplate.getFormTemplate(overflowFormId);
				bool flag2 = formTemplate != null;
				if (flag2)
				{
					formTemplate.processFields(new TemplateToCustomXml.OverflowFieldConsumer(this, formTemplate));
					formTemplate.processTables(new TemplateToCustomXml.OverflowTableConsumer(this, formTemplate));
				}
			}
		}

		private void processOverflowField(FormTemplate formTemplate, FieldTemplate field)
		{
			this.processField(field, formTemplate);
		}

		private void processOverflowTable(FormTemplate formTemplate, TableTemplate table)
		{
			this.processTable(table, formTemplate);
		}

		private void processFormColumn(FormTemplate formTemplate, ColumnTemplate column)
		{
			this.processColumn(column, formTemplate);
		}

		/// <summary>
		/// Predicates are stripped and the select is resolved against the given field context, then
		/// pushed for addFieldPath's path resolution.
		/// </summary>
		private void pushFormatContext(PathContext context, string select)
		{
			XPathExpression xpathExpression = XPath.parseOrDefault(PredicateStripper.strip(select));
			PathContext pathContext = xpathExpression.toPathContext(context);
			this.bindContextStack.push(pathContext);
		}

		/// <summary>
		/// Pops whatever is on top, so it must follow its matching pushFormatContext with no other
		/// push in between.
		/// </summary>
		private void popFormatContext(string select)
		{
			this.bindContextStack.pop();
		}

		/// <summary>
		/// Each call uses a new instance, so the trie, stack and discovered set are never shared
		/// between calls.
		/// </summary>
		public static XmlElement generate(FormsetTemplate formsetTemplate, string formId, ValueFillRequirements requirements)
		{
			TemplateToCustomXml templateToCustomXml = new TemplateToCustomXml(formsetTemplate, requirements);
			return templateToCustomXml.processeForm(formId);
		}

		/// <summary>
		/// The stack must exist before initFormsetContext runs, because that method pushes onto it
		/// and reads formsetTemplate.
		/// </summary>
		private TemplateToCustomXml(FormsetTemplate formsetTemplate, ValueFillRequirements requirements)
		{
			this.root = new com.intuit.cg.fs.fps.ml.xpath.XPathTrieRootNode();
			this.bindContextStack = new global::java.util.ArrayDeque();
			this.requirements = requirements;
			this.sampleValue = new SampleValue(requirements);
			this.formsetTemplate = formsetTemplate;
			this.formsDiscovered = new global::java.util.HashSet();
			this.initFormsetContext();
		}

		/// <summary>
		/// Adapts PredicateStripper.strip to a Function so it can be used with Optional.map on a
		/// form's select; compose and andThen fall back to the interface defaults.
		/// </summary>
		private sealed class PredicateStripFunction : java.lang.Object, Function
		{
			internal PredicateStripFunction()
			{
			}

			public object apply(object value)
			{
				return PredicateStripper.strip((string)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Forwards each field of the form to processFormField, passing along the form it was
		/// created with.
		/// </summary>
		private sealed class FormFieldConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			private readonly FormTemplate formTemplate;

			internal FormFieldConsumer(TemplateToCustomXml outer, FormTemplate formTemplate)
			{
				this.outer = outer;
				this.formTemplate = formTemplate;
			}

			public void accept(object value)
			{
				this.outer.processFormField(this.formTemplate, (FieldTemplate)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Forwards each table of the form to processFormTable, passing along the form it was
		/// created with.
		/// </summary>
		private sealed class FormTableConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			private readonly FormTemplate formTemplate;

			internal FormTableConsumer(TemplateToCustomXml outer, FormTemplate formTemplate)
			{
				this.outer = outer;
				this.formTemplate = formTemplate;
			}

			public void accept(object value)
			{
				this.outer.processFormTable(this.formTemplate, (TableTemplate)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Forwards each table to processTableOverflow. No form is captured because the overflow
		/// form is looked up by id.
		/// </summary>
		private sealed class TableOverflowConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			internal TableOverflowConsumer(TemplateToCustomXml outer)
			{
				this.outer = outer;
			}

			public void accept(object value)
			{
				this.outer.processTableOverflow((TableTemplate)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Forwards each field of an overflow form to processOverflowField.
		/// </summary>
		private sealed class OverflowFieldConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			private readonly FormTemplate formTemplate;

			internal OverflowFieldConsumer(TemplateToCustomXml outer, FormTemplate formTemplate)
			{
				this.outer = outer;
				this.formTemplate = formTemplate;
			}

			public void accept(object value)
			{
				this.outer.processOverflowField(this.formTemplate, (FieldTemplate)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Forwards each table of an overflow form to processOverflowTable.
		/// </summary>
		private sealed class OverflowTableConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			private readonly FormTemplate formTemplate;

			internal OverflowTableConsumer(TemplateToCustomXml outer, FormTemplate formTemplate)
			{
				this.outer = outer;
				this.formTemplate = formTemplate;
			}

			public void accept(object value)
			{
				this.outer.processOverflowTable(this.formTemplate, (TableTemplate)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Forwards each column of a table to processFormColumn, keeping the form so nested fields
		/// can check table-external membership.
		/// </summary>
		private sealed class ColumnConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			private readonly FormTemplate formTemplate;

			internal ColumnConsumer(TemplateToCustomXml outer, FormTemplate formTemplate)
			{
				this.outer = outer;
				this.formTemplate = formTemplate;
			}

			public void accept(object value)
			{
				this.outer.processFormColumn(this.formTemplate, (ColumnTemplate)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Captures the field's resolved context so the format's select is resolved relative to the
		/// field rather than the stack top.
		/// </summary>
		private sealed class PushContextConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			private readonly PathContext pathContext;

			internal PushContextConsumer(TemplateToCustomXml outer, PathContext pathContext)
			{
				this.outer = outer;
				this.pathContext = pathContext;
			}

			public void accept(object value)
			{
				this.outer.pushFormatContext(this.pathContext, (string)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Undoes PushContextConsumer. It is applied to the same Optional, so it runs exactly when
		/// the push ran.
		/// </summary>
		private sealed class PopContextConsumer : java.lang.Object, Consumer
		{
			private readonly TemplateToCustomXml outer;

			internal PopContextConsumer(TemplateToCustomXml outer)
			{
				this.outer = outer;
			}

			public void accept(object value)
			{
				this.outer.popFormatContext((string)value);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
