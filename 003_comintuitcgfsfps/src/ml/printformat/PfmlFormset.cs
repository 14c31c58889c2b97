namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// The print format of a formset: formats, masks and named formatters that its forms and
	/// fields inherit, the header and checkbox defaults, and how values are placed (offsets, scaling).
	/// </summary>
	public sealed class PfmlFormset : PfmlItem
	{
		public const string TAG = "formset";

		private Optional id;
		private Optional bookmarkOverflowCopies;
		private Optional formatDefaultValues;
		private Optional locationPredicate;
		private Optional valuesMayScale;
		private Optional valuesHorizontalOffset;
		private Optional valuesVerticalOffset;
		private Optional description;
		private Optional header;
		private Optional checkbox;
		private Container formats;
		private Container masks;
		private Container namedFormatters;
		private Container statements;
		private Container forms;
		private Container fields;

		private PfmlFormset()
			: base(TAG)
		{
			// All attributes start empty and all lists start empty, never null.
			id = Optional.empty();
			bookmarkOverflowCopies = Optional.empty();
			formatDefaultValues = Optional.empty();
			locationPredicate = Optional.empty();
			valuesMayScale = Optional.empty();
			valuesHorizontalOffset = Optional.empty();
			valuesVerticalOffset = Optional.empty();
			description = Optional.empty();
			header = Optional.empty();
			checkbox = Optional.empty();
			formats = Containers.list();
			masks = Containers.list();
			namedFormatters = Containers.list();
			statements = Containers.list();
			forms = Containers.list();
			fields = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlFormset());
		}

		public Optional getBookmarkOverflowCopies()
		{
			return bookmarkOverflowCopies;
		}

		public Optional getFormatDefaultValues()
		{
			return formatDefaultValues;
		}

		public Optional getLocationPredicate()
		{
			return locationPredicate;
		}

		public Optional getValuesMayScale()
		{
			return valuesMayScale;
		}

		public Optional getValuesHorizontalOffset()
		{
			return valuesHorizontalOffset;
		}

		public Optional getValuesVerticalOffset()
		{
			return valuesVerticalOffset;
		}

		public Optional getDescription()
		{
			return description;
		}

		public Optional getHeader()
		{
			return header;
		}

		public Optional getCheckbox()
		{
			return checkbox;
		}

		public override Container getFormats()
		{
			return formats;
		}

		public override Container getMasks()
		{
			return masks;
		}

		public Container getNamedFormatters()
		{
			return namedFormatters;
		}

		public Container getStatements()
		{
			return statements;
		}

		public Container getForms()
		{
			return forms;
		}

		public Container getFields()
		{
			return fields;
		}

		public override string getId()
		{
			// This returns null, not an empty Optional, when the id is absent.
			return (string)id.orElse(null);
		}

		public override Container getChildren()
		{
			// A visitor walks only forms and then fields; formats, masks, named formatters and
			// statements are not walked. A new list is built on each call.
			return Containers.list().addAll(forms).addAll(fields);
		}

		public override bool accept(PfmlVisitor visitor)
		{
			// When enter returns false no child is visited, yet exit still runs. A child returning
			// false stops only the remaining children. The result is exit's alone, so that stop
			// does not pass beyond this formset.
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

		private void freeze()
		{
			// Each list is replaced by its immutable form; the single-valued attributes are not
			// touched.
			formats = formats.immutable();
			masks = masks.immutable();
			namedFormatters = namedFormatters.immutable();
			statements = statements.immutable();
			forms = forms.immutable();
			fields = fields.immutable();
		}

		/// <summary>
		/// The form with the given id, or empty.
		/// </summary>
		public Optional getForm(string formId)
		{
			java.util.Iterator iterator = forms.iterator();
			while (iterator.hasNext())
			{
				PfmlForm form = (PfmlForm)iterator.next();
				// A null id never matches. The comparison is ordinal and case-sensitive, and with
				// duplicate ids the first form wins.
				if (formId != null && formId.Equals(form.getId()))
				{
					return Optional.of(form);
				}
			}
			return Optional.empty();
		}

		/// <summary>
		/// The named formatter of the formset, or null.
		/// </summary>
		public global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed getNamedFormatter(string name)
		{
			java.util.Iterator iterator = namedFormatters.iterator();
			while (iterator.hasNext())
			{
				global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed named = (global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed)iterator.next();
				// The same rules apply as in getForm, but the result is null, not empty, when no
				// formatter has the name.
				if (name != null && name.Equals(named.getName()))
				{
					return named;
				}
			}
			return null;
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			// Children are written out in this order: description, header and checkbox, then
			// formats, masks, named formatters, statements, forms and fields.
			Container children = Containers.mutableList();
			if (description.isPresent())
			{
				// The result of add is assigned back, as for every container change in this class.
				children = children.add(description.get());
			}
			if (header.isPresent())
			{
				children = children.add(header.get());
			}
			if (checkbox.isPresent())
			{
				children = children.add(checkbox.get());
			}
			children = children.addAll(formats);
			children = children.addAll(masks);
			children = children.addAll(namedFormatters);
			children = children.addAll(statements);
			children = children.addAll(forms);
			children = children.addAll(fields);
			return children.immutable();
		}

		public class Builder : PfmlItem.ItemBuilder
		{
			public Builder(PfmlFormset product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlFormset product)
			{
				supportOptionalAttribute("id", Lambda.Get(() => product.id), Lambda.Set(v => id((string)v)));
				supportOptionalAttribute("bookmarkOverflowCopies", Lambda.Get(() => product.bookmarkOverflowCopies), Lambda.Set(v => bookmarkOverflowCopies((string)v)));
				supportOptionalAttribute("formatDefaultValues", Lambda.Get(() => product.formatDefaultValues), Lambda.Set(v => formatDefaultValues((string)v)));
				supportOptionalAttribute("locationPredicate", Lambda.Get(() => product.locationPredicate), Lambda.Set(v => locationPredicate((string)v)));
				supportOptionalAttribute("valuesMayScale", Lambda.Get(() => product.valuesMayScale), Lambda.Set(v => valuesMayScale((string)v)));
				// Only the two offsets are written back through a mapping, which turns the stored
				// Float into text.
				supportOptionalAttribute("valuesHorizontalOffset", Lambda.Get(() => product.valuesHorizontalOffset), Lambda.Set(v => valuesHorizontalOffset((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("valuesVerticalOffset", Lambda.Get(() => product.valuesVerticalOffset), Lambda.Set(v => valuesVerticalOffset((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				// For a child element, the supplier makes the child's builder, and the setter gets
				// that handler back and stores what it builds.
				supportElement("description", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsDescription.builder()), Lambda.Set(h => description((global::com.intuit.cg.fs.fps.ml.FpsDescription)((ContentHandler)h).build())));
				supportElement("header", Lambda.Get(() => PfmlHeader.builder()), Lambda.Set(h => header((PfmlHeader)((ContentHandler)h).build())));
				supportElement("checkbox", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsCheckbox.builder()), Lambda.Set(h => checkbox((global::com.intuit.cg.fs.fps.ml.FpsCheckbox)((ContentHandler)h).build())));
				supportElement("format", Lambda.Get(() => PfmlFormat.builder()), Lambda.Set(h => format((PfmlFormat)((ContentHandler)h).build())));
				supportElement("mask", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsMask.builder()), Lambda.Set(h => mask((global::com.intuit.cg.fs.fps.ml.FpsMask)((ContentHandler)h).build())));
				supportElement("named", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed.builder()), Lambda.Set(h => namedFormatter((global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed)((ContentHandler)h).build())));
				supportElement("statement", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsStatement.builder()), Lambda.Set(h => statement((global::com.intuit.cg.fs.fps.ml.FpsStatement)((ContentHandler)h).build())));
				supportElement("form", Lambda.Get(() => PfmlForm.builder()), Lambda.Set(h => form((PfmlForm)((ContentHandler)h).build())));
				supportElement("field", Lambda.Get(() => PfmlField.builder()), Lambda.Set(h => field((PfmlField)((ContentHandler)h).build())));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(PfmlItem dc)
			{
				// The item is cast to PfmlFormset; any other item type throws
				// InvalidCastException.
				registerSupportedElementsAndAttributes((PfmlFormset)dc);
			}

			public virtual Builder id(string value)
			{
				// Every setter hands its change to with as a consumer of the product instead of
				// writing the field directly.
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).id = Optional.ofNullable(value)));
			}

			public virtual Builder bookmarkOverflowCopies(string value)
			{
				// String overloads go through the shared parser. The typed overloads store the
				// value as given, and null clears it.
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).bookmarkOverflowCopies = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder bookmarkOverflowCopies(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).bookmarkOverflowCopies = Optional.ofNullable(value)));
			}

			public virtual Builder formatDefaultValues(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).formatDefaultValues = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder formatDefaultValues(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).formatDefaultValues = Optional.ofNullable(value)));
			}

			public virtual Builder locationPredicate(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).locationPredicate = Optional.ofNullable(value)));
			}

			public virtual Builder valuesMayScale(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).valuesMayScale = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder valuesMayScale(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).valuesMayScale = Optional.ofNullable(value)));
			}

			public virtual Builder valuesHorizontalOffset(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).valuesHorizontalOffset = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder valuesHorizontalOffset(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).valuesHorizontalOffset = Optional.ofNullable(value)));
			}

			public virtual Builder valuesVerticalOffset(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).valuesVerticalOffset = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder valuesVerticalOffset(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).valuesVerticalOffset = Optional.ofNullable(value)));
			}

			public virtual Builder description(global::com.intuit.cg.fs.fps.ml.FpsDescription value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).description = Optional.ofNullable(value)));
			}

			public virtual Builder header(PfmlHeader value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).header = Optional.ofNullable(value)));
			}

			public virtual Builder checkbox(global::com.intuit.cg.fs.fps.ml.FpsCheckbox value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlFormset)t).checkbox = Optional.ofNullable(value)));
			}

			public virtual Builder format(PfmlFormat value)
			{
				// List setters append, so repeated elements keep document order and duplicates are
				// kept.
				return (Builder)with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.formats = p.formats.add(value); }));
			}

			public virtual Builder mask(global::com.intuit.cg.fs.fps.ml.FpsMask value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.masks = p.masks.add(value); }));
			}

			public virtual Builder namedFormatter(global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.namedFormatters = p.namedFormatters.add(value); }));
			}

			public virtual Builder statement(global::com.intuit.cg.fs.fps.ml.FpsStatement value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.statements = p.statements.add(value); }));
			}

			public virtual Builder form(PfmlForm value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.forms = p.forms.add(value); }));
			}

			public virtual Builder field(PfmlField value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.fields = p.fields.add(value); }));
			}

			/// <summary>
			/// Sets the mode of the item's lists: a mutator ends with the immutable mode.
			/// </summary>
			public virtual Builder mode(com.intuit.cg.fs.fps.ml.common.Container.Mode value)
			{
				// Any other mode leaves the lists untouched; unlike PfmlFormat.mode, nothing is
				// copied.
				return value == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE ? (Builder)with(Lambda.Set(t => ((PfmlFormset)t).freeze())) : this;
			}

			public virtual new PfmlFormset build()
			{
				// Each list is made immutable before the base build, in the same steps as freeze.
				with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.formats = p.formats.immutable(); }));
				with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.masks = p.masks.immutable(); }));
				with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.namedFormatters = p.namedFormatters.immutable(); }));
				with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.statements = p.statements.immutable(); }));
				with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.forms = p.forms.immutable(); }));
				with(Lambda.Set(t => { PfmlFormset p = (PfmlFormset)t; p.fields = p.fields.immutable(); }));
				return (PfmlFormset)base.build();
			}
		}

		/// <summary>
		/// Adapts a delegate to the supplier, consumer and function shapes the builders take.
		/// </summary>
		private sealed class Lambda : global::java.util.function.Supplier, global::java.util.function.Consumer, global::java.util.function.Function
		{
			/// <summary>
			/// Only the delegate of the factory that was used is set. Calling either of the other
			/// two methods invokes a null delegate and throws NullReferenceException.
			/// </summary>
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
