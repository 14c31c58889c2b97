namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// An explanation statement of a field: its title, where the statement is printed and the other
	/// fields whose values it lists (space separated ids).
	/// </summary>
	public sealed class PfmlExplanation : PfmlItem
	{
		public const string TAG = "explanation";

		/// <summary>
		/// All four attributes stay as raw strings until a getter parses them.
		/// </summary>
		private Optional id;
		private Optional title;
		private Optional location;
		private Optional additionalFields;

		private PfmlExplanation()
			: base(TAG)
		{
			id = Optional.empty();
			title = Optional.empty();
			location = Optional.empty();
			additionalFields = Optional.empty();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlExplanation());
		}

		public Optional getTitle()
		{
			return title;
		}

		public override bool accept(PfmlVisitor visitor)
		{
			// Exit runs even if enter declined, and false from either one stops the parent's walk.
			bool keepGoing = visitor.enter(this);
			return visitor.exit(this) && keepGoing;
		}

		public override Container getChildren()
		{
			return Containers.list();
		}

		/// <summary>An explanation carries no formats nor masks of its own.</summary>
		public override Container getFormats()
		{
			return Containers.list();
		}

		public override Container getMasks()
		{
			return Containers.list();
		}

		public override string getId()
		{
			return (string)id.orElse(null);
		}

		/// <summary>
		/// The statement location the explanation is printed at, or empty.
		/// </summary>
		public Optional getLocation()
		{
			// With no location attribute, the result is empty and nothing is parsed.
			if (!location.isPresent())
			{
				return Optional.empty();
			}
			Optional fpsLocation = global::com.intuit.cg.fs.fps.ml.FpsStatementLocation.fromString((string)location.get());
			// The text is parsed to the markup location first, then mapped to the statement
			// location by constant name. Unrecognized text gives empty, and a name that
			// StatementLocation lacks makes valueOf throw.
			return fpsLocation.isPresent() ? Optional.of(global::com.intuit.cg.fs.fps.statement.StatementLocation.valueOf(((java.lang.Enum)fpsLocation.get()).name())) : Optional.empty();
		}

		public Container getAdditionalFields()
		{
			Container ids = Containers.mutableList();
			if (additionalFields.isPresent())
			{
				// Trimming first keeps a leading blank from yielding an empty first token, so "  a
				// b " gives ["a", "b"]. An all-blank value trims to "" and splits into [""], which
				// the length check then drops.
				foreach (string fieldId in java.lang.String.instancehelper_split(java.lang.String.instancehelper_trim((string)additionalFields.get()), "\\s+"))
				{
					if (fieldId.Length > 0)
					{
						ids = ids.add(fieldId);
					}
				}
			}
			// The result is immutable, and it is empty when the attribute is absent or blank.
			return ids.immutable();
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			Container children = Containers.mutableList();
			return children.immutable();
		}

		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			public Builder(PfmlExplanation product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(PfmlExplanation product)
			{
				// The names are the attribute names read from the document. The getters read the
				// fields directly, and the setters go through the builder methods below.
				supportOptionalAttribute("id", Lambda.Get(() => product.id), Lambda.Set(v => id((string)v)));
				supportOptionalAttribute("title", Lambda.Get(() => product.title), Lambda.Set(v => title((string)v)));
				supportOptionalAttribute("location", Lambda.Get(() => product.location), Lambda.Set(v => location((string)v)));
				supportOptionalAttribute("additionalFields", Lambda.Get(() => product.additionalFields), Lambda.Set(v => additionalFields((string)v)));
				base.registerSupportedElementsAndAttributes(product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// Narrows the base content to an explanation; any other type throws
				// InvalidCastException.
				registerSupportedElementsAndAttributes((PfmlExplanation)dc);
			}

			public virtual Builder id(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlExplanation)t).id = Optional.ofNullable(value)));
			}

			public virtual Builder title(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlExplanation)t).title = Optional.ofNullable(value)));
			}

			public virtual Builder location(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlExplanation)t).location = Optional.ofNullable(value)));
			}

			public virtual Builder additionalFields(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlExplanation)t).additionalFields = Optional.ofNullable(value)));
			}

			public virtual new PfmlExplanation build()
			{
				return (PfmlExplanation)base.build();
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
