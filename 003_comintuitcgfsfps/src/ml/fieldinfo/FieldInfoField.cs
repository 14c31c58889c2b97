namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using Optional = java.util.Optional;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using Containers = com.intuit.cg.fs.fps.util.Containers;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using Item = com.intuit.cg.fs.fps.identity.Item;

	/// <summary>
	/// A field of a form as laid out on its pages: its id, its type and the regions it is printed
	/// in (one per widget; a checkbox region has the value it stands for).
	/// </summary>
	public class FieldInfoField : DefaultContent, FieldInfoElement, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "field";

		public const string ATTR_ID = "id";

		public const string ATTR_TYPE = "type";

		private string id;

		private Optional type;

		protected internal Container regions;

		/// <summary>
		/// Set by FieldInfoRoot.link or by the multi-field builder's field(); while null, the full
		/// id has no parent part.
		/// </summary>
		internal FieldInfoElement parent;

		protected internal FieldInfoField(string tagName)
			: base(tagName)
		{
			type = Optional.empty();
			regions = Containers.list();
		}

		public static Builder fieldInfoBuilder()
		{
			return new Builder(new FieldInfoField(TAG));
		}

		/// <summary>
		/// A builder starting from a copy of the source field.
		/// </summary>
		public static Builder fieldInfoBuilder(FieldInfoField source)
		{
			Builder builder = FieldInfoField.fieldInfoBuilder();
			builder.id(source.getId());
			// Unwrapped to null so type() rewraps it with ofNullable; an absent type stays absent
			// in the copy.
			builder.type((string)source.type.orElse(null));
			// Copies only the regions. The parent is not copied, so the copy has no parent part in
			// its full id until it is linked again.
			builder.merge(source);
			return builder;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual Item.FullId getFullId()
		{
			return Item.Type.FIELD.createId(parent == null ? null : parent.getFullId(), id);
		}

		/// <summary>
		/// The field type, or null.
		/// </summary>
		public virtual string getType()
		{
			return (string)type.orElse(null);
		}

		public virtual Container getRegions()
		{
			return regions;
		}

		/// <summary>
		/// The value the field's first region stands for, or null.
		/// </summary>
		public virtual string getOnValue()
		{
			// Only the first region is read; other regions with different values are ignored, and
			// an empty field gives null.
			return regions.isEmpty() ? null : ((FieldInfoRegion)regions.get(0)).getOnValue();
		}

		public virtual bool accept(FieldInfoVisitor visitor)
		{
			return visitor.visitField(this);
		}

		public virtual Container getChildElements()
		{
			return regions;
		}

		public class Builder : DefaultContent.DefaultBuilder
		{
			public Builder(FieldInfoField product)
				: base(product)
			{
			}

			private FieldInfoField product()
			{
				return (FieldInfoField)getProduct();
			}

			public virtual void registerSupportedElementsAndAttributes(FieldInfoField product)
			{
				// The getter reads the product directly, while the setter goes through the
				// builder, so parsed values land on the product being built.
				supportAttribute(ATTR_ID, new Lambda(() => product.id), new Lambda(v => id((string)v)));
				supportOptionalAttribute(ATTR_TYPE, new Lambda(() => product.type), new Lambda(v => type((string)v)));
				supportElement(FieldInfoRegion.TAG, new Lambda(() => FieldInfoRegion.builder()), new Lambda(h => region((FieldInfoRegion)((ContentHandler)h).build())));
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				registerSupportedElementsAndAttributes((FieldInfoField)dc);
			}

			public virtual Builder id(string value)
			{
				product().id = value;
				return this;
			}

			public virtual Builder type(string value)
			{
				product().type = Optional.ofNullable(value);
				return this;
			}

			public virtual Builder region(FieldInfoRegion value)
			{
				// The container returned by add is stored back; keeping the old reference would
				// drop the region.
				product().regions = product().regions.add(value);
				return this;
			}

			/// <summary>
			/// Adds the other field's regions to this field's.
			/// </summary>
			public virtual Builder merge(FieldInfoField other)
			{
				product().regions = product().regions.addAll(other.regions);
				return this;
			}

			public virtual new FieldInfoField build()
			{
				FieldInfoField field = product();
				// Regions are made immutable before the product is handed out, so the built
				// field's list cannot be grown through it.
				field.regions = field.regions.immutable();
				return (FieldInfoField)base.build();
			}
		}

		/// <summary>
		/// Wraps one delegate as a Supplier or a Consumer. Only one side is set, so calling the
		/// other throws NullReferenceException.
		/// </summary>
		internal sealed class Lambda : java.util.function.Supplier, java.util.function.Consumer
		{
			private readonly global::System.Func<object> supplier;
			private readonly global::System.Action<object> consumer;

			internal Lambda(global::System.Func<object> supplier)
			{
				this.supplier = supplier;
			}

			internal Lambda(global::System.Action<object> consumer)
			{
				this.consumer = consumer;
			}

			public object get()
			{
				return supplier();
			}

			public void accept(object value)
			{
				consumer(value);
			}
		}
	}
}
