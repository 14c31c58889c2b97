namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// A page of a form: its number and size (a letter page when no size is given) and rotation.
	/// </summary>
	public sealed class PdfInfoPage : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, PdfInfoElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "page";

		private Optional number;
		private Optional width;
		private Optional height;
		private Optional rotation;

		private PdfInfoPage()
			: base(TAG)
		{
			// All four start empty, so getRegion can tell a missing size from a given one.
			number = Optional.empty();
			width = Optional.empty();
			height = Optional.empty();
			rotation = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoPage());
		}

		public Optional getWidth()
		{
			return width;
		}

		public Optional getHeight()
		{
			return height;
		}

		public Optional getRotation()
		{
			return rotation;
		}

		public bool accept(PdfInfoVisitor visitor)
		{
			// A page has no children, so the walk is enter then exit. exit always runs.
			bool keepGoing = visitor.enter(this);
			return visitor.exit(this) && keepGoing;
		}

		public global::com.intuit.cg.fs.fps.ml.common.Container getFields()
		{
			return Containers.list();
		}

		public global::com.intuit.cg.fs.fps.ml.common.Container getTables()
		{
			return Containers.list();
		}

		public int getPageNumber()
		{
			// An absent number means page 1. For example, number="3" gives 3, and no number gives
			// 1.
			return ((java.lang.Integer)number.orElse(java.lang.Integer.valueOf(1))).intValue();
		}

		/// <summary>
		/// The page's rectangle.
		/// </summary>
		public global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getRegion()
		{
			// Both width and height are needed. If either is missing the page is PdfRegion.LETTER,
			// and rotation is ignored as well.
			if (!width.isPresent() || !height.isPresent())
			{
				return global::com.intuit.cg.fs.fps.api.pdf.PdfRegion.LETTER;
			}
			// An absent rotation counts as 0.
			float pageRotation = rotation.isPresent() ? ((java.lang.Float)rotation.get()).floatValue() : 0f;
			// The origin is always 0,0. For example, width 600, height 800 and rotation 90 give
			// create(0, 0, 600, 800, 90, null).
			return global::com.intuit.cg.fs.fps.api.pdf.PdfRegion.create(0f, 0f, ((java.lang.Float)width.get()).floatValue(), ((java.lang.Float)height.get()).floatValue(), pageRotation, null);
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public Container getChildElements()
		{
			// This list is always empty, because a page holds only attributes.
			Container children = Containers.mutableList();
			return children.immutable();
		}

		public class Builder : DefaultContent.DefaultBuilder
		{
			public Builder(PdfInfoPage product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PdfInfoPage product)
			{
				// number is an integer and has no formatter. The three float attributes carry one
				// that turns the stored Float back into text.
				supportOptionalAttribute("number", Lambda.Get(() => product.number), Lambda.Set(v => number((string)v)));
				supportOptionalAttribute("width", Lambda.Get(() => product.width), Lambda.Set(v => width((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("height", Lambda.Get(() => product.height), Lambda.Set(v => height((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("rotation", Lambda.Get(() => product.rotation), Lambda.Set(v => rotation((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PdfInfoPage)dc);
			}

			public virtual Builder number(string value)
			{
				// parseInteger runs inside the queued step, not when number is called.
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).number = ContentBuilder.parseInteger(value)));
			}

			public virtual Builder number(java.lang.Integer value)
			{
				// A null value clears number, so getPageNumber falls back to 1.
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).number = Optional.ofNullable(value)));
			}

			public virtual Builder width(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).width = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder width(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).width = Optional.ofNullable(value)));
			}

			public virtual Builder height(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).height = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder height(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).height = Optional.ofNullable(value)));
			}

			public virtual Builder rotation(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).rotation = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder rotation(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoPage)t).rotation = Optional.ofNullable(value)));
			}

			public virtual new PdfInfoPage build()
			{
				return (PdfInfoPage)base.build();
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
