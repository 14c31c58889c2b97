namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// The print format of a form: its fields and tables, its header, the statements printed with
	/// it, whether its copies share a page, and the forms its overflow goes to.
	/// </summary>
	public sealed class PfmlForm : PfmlItem
	{
		public const string TAG = "form";

		private Optional id;
		/// <summary>
		/// These two hold Boolean values once set, and the is-methods read an empty one as false.
		/// </summary>
		private Optional sharePage;
		private Optional bookmarkOverflowCopies;
		private Optional overflowFormIds;
		private Optional description;
		private Optional header;
		private Container formats;
		private Container masks;
		private Container statements;
		private Container fields;
		private Container tables;

		private PfmlForm()
			: base(TAG)
		{
			id = Optional.empty();
			sharePage = Optional.empty();
			bookmarkOverflowCopies = Optional.empty();
			overflowFormIds = Optional.empty();
			description = Optional.empty();
			header = Optional.empty();
			formats = Containers.list();
			masks = Containers.list();
			statements = Containers.list();
			fields = Containers.list();
			tables = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlForm());
		}

		public Optional getSharePage()
		{
			return sharePage;
		}

		public Optional getBookmarkOverflowCopies()
		{
			return bookmarkOverflowCopies;
		}

		/// <summary>
		/// The header of the form, or null.
		/// </summary>
		public PfmlHeader getHeader()
		{
			return (PfmlHeader)header.orElse(null);
		}

		public override Container getFormats()
		{
			return formats;
		}

		public override Container getMasks()
		{
			return masks;
		}

		public Container getStatements()
		{
			return statements;
		}

		public Container getFields()
		{
			return fields;
		}

		public Container getTables()
		{
			return tables;
		}

		public override string getId()
		{
			return (string)id.orElse(null);
		}

		public override Container getChildren()
		{
			// Only fields and tables are walked and searched, fields first. The description,
			// header, formats, masks and statements are not children here.
			return Containers.list().addAll(fields).addAll(tables);
		}

		public override bool accept(PfmlVisitor visitor)
		{
			// If enter declines, the children are skipped but exit still runs. The form's result
			// is exit's alone, so a child's false stops only the remaining siblings.
			if (visitor.enter(this))
			{
				java.util.Iterator iterator = getChildren().iterator();
				while (iterator.hasNext())
				{
					if (!((PfmlElement)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exit(this);
		}

		/// <summary>
		/// A builder that changes this item in place.
		/// </summary>
		public Builder mutator()
		{
			return new Builder(this);
		}

		/// <summary>
		/// Replaces each list with its immutable form; this is reached through mode(IMMUTABLE).
		/// </summary>
		private void freeze()
		{
			formats = formats.immutable();
			masks = masks.immutable();
			statements = statements.immutable();
			fields = fields.immutable();
			tables = tables.immutable();
		}

		/// <summary>
		/// The description as plain text, or null.
		/// </summary>
		public string getDescription()
		{
			if (!description.isPresent())
			{
				return null;
			}
			try
			{
				// The description is formatted with no value and with empty input and output
				// contexts. An FmtInputException gives null, just like an absent description.
				return ((global::com.intuit.cg.fs.fps.ml.FpsDescription)description.get()).getFormatter().format(null, global::com.intuit.cg.fs.fps.context.InputContext.none(), global::com.intuit.cg.fs.fps.context.OutputContext.none()).getOrThrow();
			}
			catch (global::com.intuit.cg.fs.fps.ml.formatter.FmtInputException)
			{
				return null;
			}
		}

		/// <summary>
		/// The description element when the form id is this form's, else empty.
		/// </summary>
		public Optional getDescription(string formId)
		{
			// Only an exact match with this form's id returns the description. A null formId, or a
			// form without an id, gives empty.
			return formId != null && formId.Equals(getId()) ? description : Optional.empty();
		}

		public bool isSharePage()
		{
			// An absent sharePage reads as false.
			return ((java.lang.Boolean)sharePage.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public bool isBookmarkOverflowCopies()
		{
			// An absent bookmarkOverflowCopies reads as false.
			return ((java.lang.Boolean)bookmarkOverflowCopies.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		/// <summary>
		/// The ids of the forms the overflow of this form is printed on (space separated).
		/// </summary>
		public Container getOverflowFormIds()
		{
			Container ids = Containers.mutableList();
			if (overflowFormIds.isPresent())
			{
				// Splitting on runs of whitespace after trimming means "F1   F2 " gives ["F1",
				// "F2"]. A blank attribute gives an empty list.
				foreach (string formId in java.lang.String.instancehelper_split(java.lang.String.instancehelper_trim((string)overflowFormIds.get()), "\\s+"))
				{
					if (formId.Length > 0)
					{
						ids = ids.add(formId);
					}
				}
			}
			return ids.immutable();
		}

		/// <summary>
		/// The field or table column with the given id, looked up through the form's tables too,
		/// or null.
		/// </summary>
		public PfmlBaseField getBaseField(string fieldId)
		{
			return PfmlForm.findBaseField(getChildren(), fieldId);
		}

		/// <summary>
		/// This is a depth-first search in child order. An item whose id matches wins before any
		/// later table is searched, and the first match is returned. A null fieldId never matches,
		/// so the result is null.
		/// </summary>
		internal static PfmlBaseField findBaseField(Container items, string fieldId)
		{
			java.util.Iterator iterator = items.iterator();
			while (iterator.hasNext())
			{
				object item = iterator.next();
				if (item is PfmlBaseField && fieldId != null && fieldId.Equals(((PfmlBaseField)item).getId()))
				{
					return (PfmlBaseField)item;
				}
				if (item is PfmlTable)
				{
					PfmlBaseField found = PfmlForm.findBaseField(((PfmlTable)item).getChildren(), fieldId);
					if (found != null)
					{
						return found;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// The formatter context of the form: named formatters come from the formset it sits in,
		/// warnings go to the log.
		/// </summary>
		public global::com.intuit.cg.fs.fps.ml.formatter.FmtContext getFormatterContext()
		{
			return new FormatterContext(this);
		}

		private sealed class FormatterContext : java.lang.Object, global::com.intuit.cg.fs.fps.ml.formatter.FmtContext
		{
			/// <summary>
			/// The logger is keyed to PfmlForm, so warnings raised while formatting appear under
			/// the form's name.
			/// </summary>
			private static readonly global::com.intuit.cg.fs.fps.FPSLogger logger = global::com.intuit.cg.fs.fps.FPSLogger.getLogger(ikvm.@internal.ClassLiteral<PfmlForm>.Value);

			private readonly PfmlForm form;

			internal FormatterContext(PfmlForm form)
			{
				this.form = form;
			}

			public global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed getFormatter(string name)
			{
				// Walks up the parents to the first formset. A form outside any formset has no
				// named formatters, so the result is null.
				for (PfmlItem item = form; item != null; item = item.getParent())
				{
					if (item is PfmlFormset)
					{
						return ((PfmlFormset)item).getNamedFormatter(name);
					}
				}
				return null;
			}

			/// <summary>
			/// No input field can be looked up here, so every name gives null.
			/// </summary>
			public java.lang.CharSequence getInputField(string name)
			{
				// No input fields while formatting descriptions: a null CharSequence.
				return default(java.lang.CharSequence);
			}

			public void logWarning(string message)
			{
				logger.warn(message);
			}
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			Container children = Containers.mutableList();
			// Absent single elements are skipped. The lists follow in the order formats, masks,
			// statements, fields and tables.
			if (description.isPresent())
			{
				children = children.add(description.get());
			}
			if (header.isPresent())
			{
				children = children.add(header.get());
			}
			children = children.addAll(formats);
			children = children.addAll(masks);
			children = children.addAll(statements);
			children = children.addAll(fields);
			children = children.addAll(tables);
			return children.immutable();
		}

		public class Builder : PfmlItem.ItemBuilder
		{
			public Builder(PfmlForm product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlForm product)
			{
				// The getters read the fields directly. The setters go through the builder
				// methods, which also parse the boolean attributes.
				supportOptionalAttribute("id", Lambda.Get(() => product.id), Lambda.Set(v => id((string)v)));
				supportOptionalAttribute("sharePage", Lambda.Get(() => product.sharePage), Lambda.Set(v => sharePage((string)v)));
				supportOptionalAttribute("bookmarkOverflowCopies", Lambda.Get(() => product.bookmarkOverflowCopies), Lambda.Set(v => bookmarkOverflowCopies((string)v)));
				supportOptionalAttribute("overflowFormIds", Lambda.Get(() => product.overflowFormIds), Lambda.Set(v => overflowFormIds((string)v)));
				supportElement("description", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsDescription.builder()), Lambda.Set(h => description((global::com.intuit.cg.fs.fps.ml.FpsDescription)((ContentHandler)h).build())));
				supportElement("header", Lambda.Get(() => PfmlHeader.builder()), Lambda.Set(h => header((PfmlHeader)((ContentHandler)h).build())));
				supportElement("format", Lambda.Get(() => PfmlFormat.builder()), Lambda.Set(h => format((PfmlFormat)((ContentHandler)h).build())));
				supportElement("mask", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsMask.builder()), Lambda.Set(h => mask((global::com.intuit.cg.fs.fps.ml.FpsMask)((ContentHandler)h).build())));
				supportElement("statement", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsStatement.builder()), Lambda.Set(h => statement((global::com.intuit.cg.fs.fps.ml.FpsStatement)((ContentHandler)h).build())));
				supportElement("field", Lambda.Get(() => PfmlField.builder()), Lambda.Set(h => field((PfmlField)((ContentHandler)h).build())));
				supportElement("table", Lambda.Get(() => PfmlTable.builder()), Lambda.Set(h => table((PfmlTable)((ContentHandler)h).build())));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(PfmlItem dc)
			{
				// Narrows the item to a form; any other type throws InvalidCastException.
				registerSupportedElementsAndAttributes((PfmlForm)dc);
			}

			public virtual Builder id(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).id = Optional.ofNullable(value)));
			}

			public virtual Builder sharePage(string value)
			{
				// The string overload parses through ContentBuilder.parseBoolean. The Boolean
				// overload stores the value as given, with null becoming empty.
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).sharePage = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder sharePage(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).sharePage = Optional.ofNullable(value)));
			}

			public virtual Builder bookmarkOverflowCopies(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).bookmarkOverflowCopies = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder bookmarkOverflowCopies(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).bookmarkOverflowCopies = Optional.ofNullable(value)));
			}

			public virtual Builder overflowFormIds(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).overflowFormIds = Optional.ofNullable(value)));
			}

			public virtual Builder description(global::com.intuit.cg.fs.fps.ml.FpsDescription value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).description = Optional.ofNullable(value)));
			}

			public virtual Builder header(PfmlHeader value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlForm)t).header = Optional.ofNullable(value)));
			}

			public virtual Builder format(PfmlFormat value)
			{
				// The result of add is stored back into the field, so every list field is
				// reassigned rather than assumed to change in place. Repeated elements keep their
				// document order.
				return (Builder)with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.formats = p.formats.add(value); }));
			}

			public virtual Builder mask(global::com.intuit.cg.fs.fps.ml.FpsMask value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.masks = p.masks.add(value); }));
			}

			public virtual Builder statement(global::com.intuit.cg.fs.fps.ml.FpsStatement value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.statements = p.statements.add(value); }));
			}

			public virtual Builder field(PfmlField value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.fields = p.fields.add(value); }));
			}

			public virtual Builder table(PfmlTable value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.tables = p.tables.add(value); }));
			}

			/// <summary>
			/// Sets the mode of the item's lists: a mutator ends with the immutable mode.
			/// </summary>
			public virtual Builder mode(com.intuit.cg.fs.fps.ml.common.Container.Mode value)
			{
				// Only IMMUTABLE has an effect; any other mode returns the builder unchanged.
				return value == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE ? (Builder)with(Lambda.Set(t => ((PfmlForm)t).freeze())) : this;
			}

			public virtual new PfmlForm build()
			{
				// Every list is switched to its immutable form before base.build returns the
				// product.
				with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.formats = p.formats.immutable(); }));
				with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.masks = p.masks.immutable(); }));
				with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.statements = p.statements.immutable(); }));
				with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.fields = p.fields.immutable(); }));
				with(Lambda.Set(t => { PfmlForm p = (PfmlForm)t; p.tables = p.tables.immutable(); }));
				return (PfmlForm)base.build();
			}
		}

		/// <summary>
		/// Adapts a delegate to the supplier, consumer and function shapes the builders take.
		/// </summary>
		private sealed class Lambda : global::java.util.function.Supplier, global::java.util.function.Consumer, global::java.util.function.Function
		{
			private readonly global::System.Func<object> supplier;
			private readonly global::System.Action<object> consumer;
			private readonly global::System.Func<object, object> function;

			private Lambda(global::System.Func<object> supplier, global::System.Action<object> consumer, global::System.Func<object, object> function)
			{
				this.supplier = supplier;
				this.consumer = consumer;
				this.function = function;
			}

			internal static Lambda Get(global::System.Func<object> supplier)
			{
				return new Lambda(supplier, null, null);
			}

			internal static Lambda Set(global::System.Action<object> consumer)
			{
				return new Lambda(null, consumer, null);
			}

			internal static Lambda Map(global::System.Func<object, object> function)
			{
				return new Lambda(null, null, function);
			}

			public object get()
			{
				return supplier();
			}

			public void accept(object value)
			{
				consumer(value);
			}

			public object apply(object value)
			{
				return function(value);
			}
		}
	}
}
