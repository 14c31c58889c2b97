namespace com.intuit.cg.fs.fps.ml.pdfinfo
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// Where a field is printed: the page, the rectangle (x, y, width, height in points) and its
	/// rotation; a checkbox region carries the value it stands for, a comb or multi-line region its
	/// cell or line count.
	/// </summary>
	public sealed class PdfInfoRegion : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, PdfInfoElement, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "region";

		private Optional page;
		private Optional x;
		private Optional y;
		private Optional width;
		private Optional height;
		private Optional rotation;
		private Optional onValue;
		private Optional comb;
		private Optional maxLen;
		private Optional lineCount;

		/// <summary>
		/// Every attribute starts empty. The getters below supply the defaults: page 1,
		/// coordinates, size and rotation 0, comb false and line count 1.
		/// </summary>
		private PdfInfoRegion()
			: base(TAG)
		{
			page = Optional.empty();
			x = Optional.empty();
			y = Optional.empty();
			width = Optional.empty();
			height = Optional.empty();
			rotation = Optional.empty();
			onValue = Optional.empty();
			comb = Optional.empty();
			maxLen = Optional.empty();
			lineCount = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new PdfInfoRegion());
		}

		public Optional getOnValue()
		{
			return onValue;
		}

		public Optional getComb()
		{
			// getComb returns the raw Optional, so a caller can tell an absent comb from an
			// explicit false. isComb cannot.
			return comb;
		}

		public Optional getMaxLen()
		{
			return maxLen;
		}

		public Optional getLineCount()
		{
			return lineCount;
		}

		public bool accept(PdfInfoVisitor visitor)
		{
			// A region has no children, so the walk is enter then exit. exit always runs.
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

		/// <summary>
		/// The cast holds because x, y, width, height and rotation are written only by the float
		/// setters.
		/// </summary>
		private float floatOf(Optional value, float otherwise)
		{
			return ((java.lang.Float)value.orElse(java.lang.Float.valueOf(otherwise))).floatValue();
		}

		public int getPage()
		{
			// An absent page means page 1, the same default as a page's number.
			return ((java.lang.Integer)page.orElse(java.lang.Integer.valueOf(1))).intValue();
		}

		public float getX()
		{
			return floatOf(x, 0f);
		}

		public float getY()
		{
			return floatOf(y, 0f);
		}

		public float getWidth()
		{
			// A missing width or height reads as 0, so getRegion can yield a zero-sized rectangle
			// instead of failing.
			return floatOf(width, 0f);
		}

		public float getHeight()
		{
			return floatOf(height, 0f);
		}

		public float getRotation()
		{
			return floatOf(rotation, 0f);
		}

		/// <summary>
		/// The rectangle on the page.
		/// </summary>
		public global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getRegion()
		{
			// Unlike a page, a region has no fallback rectangle, and each missing value becomes 0.
			// For example, x=10 and y=20 alone give create(10, 20, 0, 0, 0, null).
			return global::com.intuit.cg.fs.fps.api.pdf.PdfRegion.create(getX(), getY(), getWidth(), getHeight(), getRotation(), null);
		}

		/// <summary>
		/// The number of lines of a multi-line region; one when none is given.
		/// </summary>
		public int getLineCountOrDefault()
		{
			// For example, no lineCount gives 1, and lineCount="3" gives 3.
			return ((java.lang.Integer)lineCount.orElse(java.lang.Integer.valueOf(1))).intValue();
		}

		public bool isComb()
		{
			// An absent comb reads as false.
			return ((java.lang.Boolean)comb.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public Container getChildElements()
		{
			// This list is always empty, because a region holds only attributes.
			Container children = Containers.mutableList();
			return children.immutable();
		}

		public class Builder : DefaultContent.DefaultBuilder
		{
			public Builder(PdfInfoRegion product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PdfInfoRegion product)
			{
				// page, onValue, comb, maxLen and lineCount have no formatter. Only the five float
				// attributes are turned back into text through FloatUtil.
				supportOptionalAttribute("page", Lambda.Get(() => product.page), Lambda.Set(v => page((string)v)));
				supportOptionalAttribute("x", Lambda.Get(() => product.x), Lambda.Set(v => x((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("y", Lambda.Get(() => product.y), Lambda.Set(v => y((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("width", Lambda.Get(() => product.width), Lambda.Set(v => width((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("height", Lambda.Get(() => product.height), Lambda.Set(v => height((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("rotation", Lambda.Get(() => product.rotation), Lambda.Set(v => rotation((string)v)), Lambda.Map(v => global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero((java.lang.Float)v)));
				supportOptionalAttribute("onValue", Lambda.Get(() => product.onValue), Lambda.Set(v => onValue((string)v)));
				supportOptionalAttribute("comb", Lambda.Get(() => product.comb), Lambda.Set(v => comb((string)v)));
				supportOptionalAttribute("maxLen", Lambda.Get(() => product.maxLen), Lambda.Set(v => maxLen((string)v)));
				supportOptionalAttribute("lineCount", Lambda.Get(() => product.lineCount), Lambda.Set(v => lineCount((string)v)));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((PdfInfoRegion)dc);
			}

			public virtual Builder page(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).page = ContentBuilder.parseInteger(value)));
			}

			public virtual Builder page(java.lang.Integer value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).page = Optional.ofNullable(value)));
			}

			public virtual Builder x(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).x = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder x(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).x = Optional.ofNullable(value)));
			}

			public virtual Builder y(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).y = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder y(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).y = Optional.ofNullable(value)));
			}

			public virtual Builder width(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).width = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder width(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).width = Optional.ofNullable(value)));
			}

			public virtual Builder height(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).height = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder height(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).height = Optional.ofNullable(value)));
			}

			public virtual Builder rotation(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).rotation = ContentBuilder.parseFloat(value)));
			}

			public virtual Builder rotation(java.lang.Float value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).rotation = Optional.ofNullable(value)));
			}

			public virtual Builder onValue(string value)
			{
				// onValue is kept as text without parsing, and null clears it.
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).onValue = Optional.ofNullable(value)));
			}

			public virtual Builder comb(string value)
			{
				// parseBoolean runs inside the queued step, like every string setter here.
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).comb = ContentBuilder.parseBoolean(value)));
			}

			public virtual Builder comb(java.lang.Boolean value)
			{
				// A null value clears comb, so isComb returns false.
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).comb = Optional.ofNullable(value)));
			}

			public virtual Builder maxLen(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).maxLen = ContentBuilder.parseInteger(value)));
			}

			public virtual Builder maxLen(java.lang.Integer value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).maxLen = Optional.ofNullable(value)));
			}

			public virtual Builder lineCount(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).lineCount = ContentBuilder.parseInteger(value)));
			}

			public virtual Builder lineCount(java.lang.Integer value)
			{
				// A null value clears lineCount, so getLineCountOrDefault returns 1.
				return (Builder)with(Lambda.Set(t => ((PdfInfoRegion)t).lineCount = Optional.ofNullable(value)));
			}

			public virtual new PdfInfoRegion build()
			{
				return (PdfInfoRegion)base.build();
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

			/// <summary>
			/// A Lambda made by Set or Map has no supplier, so calling get on it throws
			/// NullReferenceException.
			/// </summary>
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
