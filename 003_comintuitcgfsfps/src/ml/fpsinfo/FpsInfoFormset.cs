namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// The formset of an FpsInfo document: what the print list, the print format and the form
	/// information say about one formset and its forms, gathered in one element.
	/// </summary>
	public sealed class FpsInfoFormset : global::com.intuit.cg.fs.fps.ml.FpsBase
	{
		public const string TAG = "formset";

		/// <summary>
		/// The id is stored as an Optional, yet it is the one required attribute (see
		/// registerSupportedElementsAndAttributes); getId unwraps it to null.
		/// </summary>
		private Optional id;
		private Optional select;
		private Optional bookmarkOverflowCopies;
		private Optional formatDefaultValues;
		private Optional locationPredicate;
		private Optional valuesMayScale;
		private Optional valuesHO;
		private Optional valuesVO;
		private Optional description;
		private Optional filename;
		private Optional information;
		private Optional continuation;
		private Optional see;
		private Optional header;
		private Optional checkbox;
		private Container formatters;
		private Container masks;
		private Container formats;
		private Container watermarks;
		private Container annotations;
		private Container statements;
		private Container forms;

		private FpsInfoFormset()
			: base(TAG)
		{
			// Every single value starts empty and every list starts empty, so the getters return
			// empty rather than null for anything never set.
			id = Optional.empty();
			select = Optional.empty();
			bookmarkOverflowCopies = Optional.empty();
			formatDefaultValues = Optional.empty();
			locationPredicate = Optional.empty();
			valuesMayScale = Optional.empty();
			valuesHO = Optional.empty();
			valuesVO = Optional.empty();
			description = Optional.empty();
			filename = Optional.empty();
			information = Optional.empty();
			continuation = Optional.empty();
			see = Optional.empty();
			header = Optional.empty();
			checkbox = Optional.empty();
			// add and addAll return the container to keep, so every change reassigns the field;
			// build switches each list to its immutable form.
			formatters = Containers.list();
			masks = Containers.list();
			formats = Containers.list();
			watermarks = Containers.list();
			annotations = Containers.list();
			statements = Containers.list();
			forms = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new FpsInfoFormset());
		}

		public Optional getSelect()
		{
			return select;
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

		public Optional getValuesHO()
		{
			return valuesHO;
		}

		public Optional getValuesVO()
		{
			return valuesVO;
		}

		public Optional getDescription()
		{
			return description;
		}

		public Optional getFilename()
		{
			return filename;
		}

		public Optional getInformation()
		{
			return information;
		}

		public Optional getContinuation()
		{
			return continuation;
		}

		public Optional getSee()
		{
			return see;
		}

		public Optional getHeader()
		{
			return header;
		}

		public Optional getCheckbox()
		{
			return checkbox;
		}

		public Container getFormatters()
		{
			return formatters;
		}

		public Container getMasks()
		{
			return masks;
		}

		public Container getFormats()
		{
			return formats;
		}

		public Container getWatermarks()
		{
			return watermarks;
		}

		public Container getAnnotations()
		{
			return annotations;
		}

		public Container getStatements()
		{
			return statements;
		}

		public Container getForms()
		{
			return forms;
		}

		public string getId()
		{
			// Unlike the other getters this gives null, not an empty Optional, when the id is
			// absent.
			return (string)id.orElse(null);
		}

		public bool accept(FpsInfoVisitor visitor)
		{
			// When enter(this) is false no form is visited, but exit(this) still runs and its
			// result is the return value.
			if (visitor.enter(this))
			{
				java.util.Iterator iterator = forms.iterator();
				while (iterator.hasNext())
				{
					// forms only ever receives FpsInfoForm values, through the builder's form
					// method, so the cast holds.
					FpsInfoForm form = (FpsInfoForm)iterator.next();
					if (visitor.enter(form))
					{
						// A form's control is visited only when enter(form) is true; the control's
						// enter and exit results do not affect the walk.
						form.getControl().ifPresent(Lambda.Set(c => { visitor.enter((FpsInfoFormControl)c); visitor.exit((FpsInfoFormControl)c); }));
					}
					// exit(form) runs whether or not the form was entered, and its result does not
					// stop the loop over the remaining forms.
					visitor.exit(form);
				}
			}
			return visitor.exit(this);
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			// Order: description, filename, information, continuation, see, header, checkbox, then
			// formatters, masks, formats, watermarks, annotations, statements and forms. For
			// example, a description and two forms give [description, form1, form2].
			Container children = Containers.mutableList();
			if (description.isPresent())
			{
				children = children.add(description.get());
			}
			if (filename.isPresent())
			{
				children = children.add(filename.get());
			}
			if (information.isPresent())
			{
				children = children.add(information.get());
			}
			if (continuation.isPresent())
			{
				children = children.add(continuation.get());
			}
			if (see.isPresent())
			{
				children = children.add(see.get());
			}
			if (header.isPresent())
			{
				children = children.add(header.get());
			}
			if (checkbox.isPresent())
			{
				children = children.add(checkbox.get());
			}
			// Lists are added whole and in their own insertion order; an empty list adds nothing.
			children = children.addAll(formatters);
			children = children.addAll(masks);
			children = children.addAll(formats);
			children = children.addAll(watermarks);
			children = children.addAll(annotations);
			children = children.addAll(statements);
			children = children.addAll(forms);
			// The caller gets an immutable container, built fresh on every call.
			return children.immutable();
		}

		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			public Builder(FpsInfoFormset product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FpsInfoFormset product)
			{
				// id is the only required attribute. Its getter unwraps the Optional to the value
				// or null, while the optional attributes hand over the Optional itself.
				supportRequiredAttribute("id", Lambda.Get(() => product.id.orElse(null)), Lambda.Set(v => id((string)v)));
				supportOptionalAttribute("select", Lambda.Get(() => product.select), Lambda.Set(v => select((string)v)));
				supportOptionalAttribute("bookmarkOverflowCopies", Lambda.Get(() => product.bookmarkOverflowCopies), Lambda.Set(v => bookmarkOverflowCopies((string)v)));
				supportOptionalAttribute("formatDefaultValues", Lambda.Get(() => product.formatDefaultValues), Lambda.Set(v => formatDefaultValues((string)v)));
				supportOptionalAttribute("locationPredicate", Lambda.Get(() => product.locationPredicate), Lambda.Set(v => locationPredicate((string)v)));
				supportOptionalAttribute("valuesMayScale", Lambda.Get(() => product.valuesMayScale), Lambda.Set(v => valuesMayScale((string)v)));
				// The attribute names are spelled out here (valuesHorizontalOffset,
				// valuesVerticalOffset) while the fields use HO and VO. Values are parsed to Float
				// on read and turned back into text through FloatUtil when written.
				supportOptionalAttribute("valuesHorizontalOffset", Lambda.Get(() => product.valuesHO), Lambda.Set(v => valuesHO((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("valuesVerticalOffset", Lambda.Get(() => product.valuesVO), Lambda.Set(v => valuesVO((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportElement("description", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsDescription.builder()), Lambda.Set(h => description((global::com.intuit.cg.fs.fps.ml.FpsDescription)((ContentHandler)h).build())));
				supportElement("filename", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsFilename.builder()), Lambda.Set(h => filename((global::com.intuit.cg.fs.fps.ml.FpsFilename)((ContentHandler)h).build())));
				supportElement("information", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsInformation.builder()), Lambda.Set(h => information((global::com.intuit.cg.fs.fps.ml.FpsInformation)((ContentHandler)h).build())));
				supportElement("continuation", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsContinuation.builder()), Lambda.Set(h => continuation((global::com.intuit.cg.fs.fps.ml.FpsContinuation)((ContentHandler)h).build())));
				supportElement("see", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsSee.builder()), Lambda.Set(h => see((global::com.intuit.cg.fs.fps.ml.FpsSee)((ContentHandler)h).build())));
				supportElement("header", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.printformat.PfmlHeader.builder()), Lambda.Set(h => header((global::com.intuit.cg.fs.fps.ml.printformat.PfmlHeader)((ContentHandler)h).build())));
				supportElement("checkbox", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsCheckbox.builder()), Lambda.Set(h => checkbox((global::com.intuit.cg.fs.fps.ml.FpsCheckbox)((ContentHandler)h).build())));
				// The "named" element fills the formatters list. Repeated list elements are
				// appended, while a repeated single element (description through checkbox) keeps
				// only the last one read.
				supportElement("named", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed.builder()), Lambda.Set(h => formatter((global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed)((ContentHandler)h).build())));
				supportElement("mask", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsMask.builder()), Lambda.Set(h => mask((global::com.intuit.cg.fs.fps.ml.FpsMask)((ContentHandler)h).build())));
				supportElement("format", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat.builder()), Lambda.Set(h => format((global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat)((ContentHandler)h).build())));
				supportElement("watermark", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsWatermark.builder()), Lambda.Set(h => watermark((global::com.intuit.cg.fs.fps.ml.FpsWatermark)((ContentHandler)h).build())));
				// Annotations are built with the watermark type's annotation builder but kept
				// apart from the watermarks list.
				supportElement("annotation", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsWatermark.annotationBuilder()), Lambda.Set(h => annotation((global::com.intuit.cg.fs.fps.ml.FpsWatermark)((ContentHandler)h).build())));
				supportElement("statement", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsStatement.builder()), Lambda.Set(h => statement((global::com.intuit.cg.fs.fps.ml.FpsStatement)((ContentHandler)h).build())));
				supportElement("form", Lambda.Get(() => FpsInfoForm.builder()), Lambda.Set(h => form((FpsInfoForm)((ContentHandler)h).build())));
				// This element's own attributes and elements are registered before the base ones.
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// Generic entry point, forwarded to the typed overload; any other content type
				// throws InvalidCastException.
				registerSupportedElementsAndAttributes((FpsInfoFormset)dc);
			}

			public virtual Builder id(string value)
			{
				// Setters go through with(...) to act on the product being built. A null value
				// leaves the attribute empty, and a second call replaces the first value.
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).id = Optional.ofNullable(value)));
			}

			public virtual Builder select(string value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).select = Optional.ofNullable(value)));
			}

			public virtual Builder bookmarkOverflowCopies(string value)
			{
				// The string overload stores whatever ContentBuilder.parseBoolean makes of the
				// text; the Boolean overload takes a value that is already parsed.
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).bookmarkOverflowCopies = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder bookmarkOverflowCopies(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).bookmarkOverflowCopies = Optional.ofNullable(value)));
			}

			public virtual Builder formatDefaultValues(string value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).formatDefaultValues = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder formatDefaultValues(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).formatDefaultValues = Optional.ofNullable(value)));
			}

			public virtual Builder locationPredicate(string value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).locationPredicate = Optional.ofNullable(value)));
			}

			public virtual Builder valuesMayScale(string value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).valuesMayScale = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder valuesMayScale(java.lang.Boolean value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).valuesMayScale = Optional.ofNullable(value)));
			}

			public virtual Builder valuesHO(string value)
			{
				// The text is parsed by ContentBuilder.parseFloat; the Float overload below skips
				// parsing.
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).valuesHO = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder valuesHO(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).valuesHO = Optional.ofNullable(value)));
			}

			public virtual Builder valuesVO(string value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).valuesVO = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder valuesVO(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).valuesVO = Optional.ofNullable(value)));
			}

			public virtual Builder description(global::com.intuit.cg.fs.fps.ml.FpsDescription value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).description = Optional.ofNullable(value)));
			}

			public virtual Builder filename(global::com.intuit.cg.fs.fps.ml.FpsFilename value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).filename = Optional.ofNullable(value)));
			}

			public virtual Builder information(global::com.intuit.cg.fs.fps.ml.FpsInformation value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).information = Optional.ofNullable(value)));
			}

			public virtual Builder continuation(global::com.intuit.cg.fs.fps.ml.FpsContinuation value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).continuation = Optional.ofNullable(value)));
			}

			public virtual Builder see(global::com.intuit.cg.fs.fps.ml.FpsSee value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).see = Optional.ofNullable(value)));
			}

			public virtual Builder header(global::com.intuit.cg.fs.fps.ml.printformat.PfmlHeader value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).header = Optional.ofNullable(value)));
			}

			public virtual Builder checkbox(global::com.intuit.cg.fs.fps.ml.FpsCheckbox value)
			{
				return (Builder)with(Lambda.Set(t => ((FpsInfoFormset)t).checkbox = Optional.ofNullable(value)));
			}

			public virtual Builder formatter(global::com.intuit.cg.fs.fps.ml.formatter.FmtNamed value)
			{
				// List setters append in call order and keep duplicates; the returned container
				// replaces the field.
				return (Builder)with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.formatters = p.formatters.add(value); }));
			}

			public virtual Builder mask(global::com.intuit.cg.fs.fps.ml.FpsMask value)
			{
				return (Builder)with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.masks = p.masks.add(value); }));
			}

			public virtual Builder format(global::com.intuit.cg.fs.fps.ml.printformat.PfmlFormat value)
			{
				return (Builder)with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.formats = p.formats.add(value); }));
			}

			public virtual Builder watermark(global::com.intuit.cg.fs.fps.ml.FpsWatermark value)
			{
				return (Builder)with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.watermarks = p.watermarks.add(value); }));
			}

			public virtual Builder annotation(global::com.intuit.cg.fs.fps.ml.FpsWatermark value)
			{
				return (Builder)with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.annotations = p.annotations.add(value); }));
			}

			public virtual Builder statement(global::com.intuit.cg.fs.fps.ml.FpsStatement value)
			{
				return (Builder)with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.statements = p.statements.add(value); }));
			}

			public virtual Builder form(FpsInfoForm value)
			{
				return (Builder)with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.forms = p.forms.add(value); }));
			}

			public virtual Builder description(string simpleText)
			{
				// Wraps plain text through FpsDescription.create and stores it like a parsed
				// description.
				return description(global::com.intuit.cg.fs.fps.ml.FpsDescription.create(simpleText));
			}

			public virtual Builder filename(string simpleText)
			{
				return filename(global::com.intuit.cg.fs.fps.ml.FpsFilename.create(simpleText));
			}

			public virtual new FpsInfoFormset build()
			{
				// Each list is switched to its immutable form before the base build hands out the
				// product.
				with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.formatters = p.formatters.immutable(); }));
				with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.masks = p.masks.immutable(); }));
				with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.formats = p.formats.immutable(); }));
				with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.watermarks = p.watermarks.immutable(); }));
				with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.annotations = p.annotations.immutable(); }));
				with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.statements = p.statements.immutable(); }));
				with(Lambda.Set(t => { FpsInfoFormset p = (FpsInfoFormset)t; p.forms = p.forms.immutable(); }));
				return (FpsInfoFormset)base.build();
			}
		}

		/// <summary>
		/// Adapts a delegate to the supplier, consumer and function shapes the builders take.
		/// </summary>
		private sealed class Lambda : global::java.util.function.Supplier, global::java.util.function.Consumer, global::java.util.function.Function
		{
			/// <summary>
			/// Each Lambda holds exactly one delegate and the other two are null, so calling a
			/// method that belongs to another shape throws NullReferenceException.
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

			/// <summary>
			/// Get serves supplier arguments, Set consumer arguments, Map function arguments.
			/// </summary>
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
