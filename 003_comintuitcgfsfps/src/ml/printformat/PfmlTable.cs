namespace com.intuit.cg.fs.fps.ml.printformat
{
	using Optional = global::java.util.Optional;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using Containers = global::com.intuit.cg.fs.fps.util.Containers;
	using ContentBuilder = global::com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using DefaultContent = global::com.intuit.cg.fs.fps.ml.common.DefaultContent;

	/// <summary>
	/// The print format of a table: its columns and the tables nested in it.
	/// </summary>
	public sealed class PfmlTable : PfmlItem
	{
		/// <summary>
		/// The builder registers nested "table" elements under this same tag, so one table can hold
		/// further tables to any depth the input has.
		/// </summary>
		public const string TAG = "table";

		/// <summary>
		/// Stays empty until the builder's id setter runs; getId turns an empty id into null.
		/// </summary>
		private Optional id;
		private Container formats;
		private Container masks;
		private Container columns;
		private Container tables;
		private Container rows;

		/// <summary>
		/// Tables are made only through builder(). Every list starts empty, and each add stores
		/// back the container it returns, so the code works whether add changes a list or yields a
		/// new one.
		/// </summary>
		private PfmlTable()
			: base(TAG)
		{
			id = Optional.empty();
			formats = Containers.list();
			masks = Containers.list();
			columns = Containers.list();
			tables = Containers.list();
			rows = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new PfmlTable());
		}

		public override Container getFormats()
		{
			return formats;
		}

		public override Container getMasks()
		{
			return masks;
		}

		public Container getColumns()
		{
			return columns;
		}

		public Container getTables()
		{
			return tables;
		}

		public Container getRows()
		{
			return rows;
		}

		/// <summary>
		/// An empty id gives null, not an empty string.
		/// </summary>
		public override string getId()
		{
			return (string)id.orElse(null);
		}

		/// <summary>
		/// Only columns, then tables, are listed here, so accept never walks formats, masks or
		/// rows. A new list is built on each call.
		/// </summary>
		public override Container getChildren()
		{
			return Containers.list().addAll(columns).addAll(tables);
		}

		/// <summary>
		/// Children are walked only when enter returns true. A child returning false stops the
		/// remaining siblings, but exit still runs, and only exit's result is returned to the
		/// caller.
		/// </summary>
		public override bool accept(PfmlVisitor visitor)
		{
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
			// Changes made through this builder apply to this table itself, not to a copy, so
			// every holder of the table sees them.
			return new Builder(this);
		}

		/// <summary>
		/// Swaps each list for its immutable form; the id is left as it is.
		/// </summary>
		private void freeze()
		{
			formats = formats.immutable();
			masks = masks.immutable();
			columns = columns.immutable();
			tables = tables.immutable();
			rows = rows.immutable();
		}

		/// <summary>
		/// Child elements in document order: the single elements first, then each list.
		/// </summary>
		public override Container getChildElements()
		{
			// Unlike getChildren, this also includes formats, masks and rows, in the order
			// formats, masks, columns, tables, rows.
			Container children = Containers.mutableList();
			children = children.addAll(formats);
			children = children.addAll(masks);
			children = children.addAll(columns);
			children = children.addAll(tables);
			children = children.addAll(rows);
			return children.immutable();
		}

		public class Builder : PfmlItem.ItemBuilder
		{
			public Builder(PfmlTable product)
				: base(product)
			{
			}

			/// <summary>
			/// Each element handler builds its child and adds it through the matching setter. The
			/// table's own entries are registered before the base ones.
			/// </summary>
			public virtual void registerSupportedElementsAndAttributes(PfmlTable product)
			{
				// The getter reads the stored Optional directly, while the setter goes through
				// id(), so a null value ends up as an empty id.
				supportOptionalAttribute("id", Lambda.Get(() => product.id), Lambda.Set(v => id((string)v)));
				supportElement("format", Lambda.Get(() => PfmlFormat.builder()), Lambda.Set(h => format((PfmlFormat)((ContentHandler)h).build())));
				supportElement("mask", Lambda.Get(() => global::com.intuit.cg.fs.fps.ml.FpsMask.builder()), Lambda.Set(h => mask((global::com.intuit.cg.fs.fps.ml.FpsMask)((ContentHandler)h).build())));
				supportElement("column", Lambda.Get(() => PfmlColumn.builder()), Lambda.Set(h => column((PfmlColumn)((ContentHandler)h).build())));
				supportElement("table", Lambda.Get(() => PfmlTable.builder()), Lambda.Set(h => table((PfmlTable)((ContentHandler)h).build())));
				supportElement("row", Lambda.Get(() => PfmlRow.builder()), Lambda.Set(h => row((PfmlRow)((ContentHandler)h).build())));
				base.registerSupportedElementsAndAttributes(product);
			}

			/// <summary>
			/// Passing any item that is not a table throws InvalidCastException.
			/// </summary>
			public override void registerSupportedElementsAndAttributes(PfmlItem dc)
			{
				registerSupportedElementsAndAttributes((PfmlTable)dc);
			}

			public virtual Builder id(string value)
			{
				return (Builder)with(Lambda.Set(t => ((PfmlTable)t).id = Optional.ofNullable(value)));
			}

			public virtual Builder format(PfmlFormat value)
			{
				// The add is handed to with as an action on the product rather than done here.
				return (Builder)with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.formats = p.formats.add(value); }));
			}

			public virtual Builder mask(global::com.intuit.cg.fs.fps.ml.FpsMask value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.masks = p.masks.add(value); }));
			}

			public virtual Builder column(PfmlColumn value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.columns = p.columns.add(value); }));
			}

			public virtual Builder table(PfmlTable value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.tables = p.tables.add(value); }));
			}

			public virtual Builder row(PfmlRow value)
			{
				return (Builder)with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.rows = p.rows.add(value); }));
			}

			/// <summary>
			/// Sets the mode of the item's lists: a mutator ends with the immutable mode.
			/// </summary>
			public virtual Builder mode(com.intuit.cg.fs.fps.ml.common.Container.Mode value)
			{
				// Only IMMUTABLE has an effect. Any other mode returns this builder unchanged and
				// does not make frozen lists mutable again.
				return value == com.intuit.cg.fs.fps.ml.common.Container.Mode.IMMUTABLE ? (Builder)with(Lambda.Set(t => ((PfmlTable)t).freeze())) : this;
			}

			public virtual new PfmlTable build()
			{
				// These five actions match freeze, so every list is immutable once build returns;
				// the id is not touched.
				with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.formats = p.formats.immutable(); }));
				with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.masks = p.masks.immutable(); }));
				with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.columns = p.columns.immutable(); }));
				with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.tables = p.tables.immutable(); }));
				with(Lambda.Set(t => { PfmlTable p = (PfmlTable)t; p.rows = p.rows.immutable(); }));
				return (PfmlTable)base.build();
			}
		}

		/// <summary>
		/// Adapts a delegate to the supplier, consumer and function shapes the builders take.
		/// </summary>
		private sealed class Lambda : global::java.util.function.Supplier, global::java.util.function.Consumer, global::java.util.function.Function
		{
			/// <summary>
			/// Exactly one of the three delegates is set, chosen by the factory used.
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
			/// An instance from Get supports only get(); accept or apply would call a null delegate
			/// and throw NullReferenceException.
			/// </summary>
			internal static Lambda Get(global::System.Func<object> supplier)
			{
				return new Lambda(supplier, null, null);
			}

			/// <summary>
			/// An instance from Set supports only accept(value).
			/// </summary>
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
