/*
 * Represents a JSON object as an immutable container of key/value members, with lookups by key
 * answered from a key-to-value map that a util.Lazy produces through MemberMapSupplier and
 * buildMemberMap. Each constructor turns its input into a util.Container and stores the
 * immutable() form, so the member order stays as given. The typed getters all start from get and
 * chain Optional filter and map steps, using small private function classes in place of lambdas.
 * Output goes through JsonWriter: writeTo hands this object to the writer, and toString renders
 * pretty JSON into a string buffer.
 */
using IKVM.Attributes;
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;

using j = java.@lang;
using g = java.util;
using io = java.io;
using fn = java.util.function;

using util = com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml.json
{
	public class JsonObject : JsonElement
	{
		/// <summary>
		/// Shared instance with zero members, created once by the static constructor and returned
		/// by EMPTY.
		/// </summary>
		internal static JsonObject emptyInstance;

		[Modifiers(Modifiers.Final | Modifiers.Private)]
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/json/JsonMember;>;")]
		private util.Container members;

		[Modifiers(Modifiers.Final | Modifiers.Private)]
		[Signature("Lcom/intuit/cg/fs/fps/util/Lazy<Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;>;")]
		private util.Lazy map;

		[LineNumberTable(25)]
		static JsonObject()
		{
			JsonObject.emptyInstance = new JsonObject(new JsonMember[0]);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static JsonObject EMPTY
		{
			[HideFromJava]
			get
			{
				return JsonObject.emptyInstance;
			}
		}

		[Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/json/JsonMember;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 184, 104, 108, 118
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JsonObject(util.Container members)
		{
			// A null container fails here, before the map supplier is set up.
			this.members = members.immutable();
			// The supplier keeps a reference to this object, so it can build the map from the
			// members field already assigned on the line above.
			this.map = util.Lazy.of(new MemberMapSupplier(this));
		}

		[LineNumberTable(new byte[]
		{
			159, 175, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JsonObject(params JsonMember[] members) : this(util.Containers.list((object[])members))
		{
		}

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/json/JsonMember;>;")]
		public virtual util.Container getMembers()
		{
			return this.members;
		}

		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;")]
		[LineNumberTable(62)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual g.Optional get(string key)
		{
			// A missing key gives an empty Optional, and so does a key whose stored value is null;
			// for members {"a":1}, get("b") is empty and get("a") holds the element for 1.
			return g.Optional.ofNullable((JsonElement)((g.Map)this.map.get()).get(key));
		}

		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/json/JsonArray;>;")]
		[LineNumberTable(78)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual g.Optional getAsArray(string key)
		{
			g.Optional result = this.get(key);
			// The class literal drives the cast below, so a present value that is not a JsonArray
			// throws ClassCastException instead of giving an empty Optional.
			j.Class @class = ClassLiteral<JsonArray>.Value;
			g.Objects.requireNonNull(@class);
			return result.map(new ArrayCastFunction(@class));
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;")]
		[LineNumberTable(new byte[]
		{
			159, 191, 102, 118
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private g.Map buildMemberMap()
		{
			// With duplicate key texts, HashMap.put keeps the later member; members a:1 then a:2,
			// in forEach order, leave a→2.
			g.HashMap result = new g.HashMap();
			this.members.forEach(new MemberCollector(result));
			return result;
		}

		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void putMember(g.Map map, JsonMember member)
		{
			// Keys are matched by the key's getText(), the same text JsonWriter escapes when
			// printing, so lookups use the unescaped form.
			map.put(member.getKey().getText(), member.getValue());
		}

		[Signature("(Ljava/util/Collection<Lcom/intuit/cg/fs/fps/ml/json/JsonMember;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 180, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JsonObject(g.Collection members) : this(util.Containers.list(members))
		{
		}

		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Ljava/lang/String;>;")]
		[LineNumberTable(68)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual g.Optional getAsString(string key)
		{
			// JsonNull values are dropped by the filter and give an empty Optional; any other
			// element becomes its toString() text, so a nested object yields its pretty-printed
			// JSON, not an error.
			return this.get(key).filter(new NotNullFilter()).map(new TextFunction());
		}

		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/json/JsonObject;>;")]
		[LineNumberTable(73)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual g.Optional getAsObject(string key)
		{
			g.Optional result = this.get(key);
			// As in getAsArray, a present value of another element type throws ClassCastException
			// from the map step.
			j.Class @class = ClassLiteral<JsonObject>.Value;
			g.Objects.requireNonNull(@class);
			return result.map(new ObjectCastFunction(@class));
		}

		[Signature("(Ljava/lang/String;)Ljava/util/stream/Stream<Lcom/intuit/cg/fs/fps/ml/json/JsonObject;>;")]
		[LineNumberTable(83)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual g.stream.Stream getAsArrayAndStreamElementsAsObject(string key)
		{
			// An absent key gives an empty stream from the supplier, while a present value that is
			// not an array throws from getAsArray's cast.
			return (g.stream.Stream)this.getAsArray(key).map(new StreamElementsFunction()).orElseGet(new EmptyStreamSupplier());
		}

		[LineNumberTable(new byte[]
		{
			40, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void writeTo(JsonWriter w)
		{
			// Overload choice happens here: the static type JsonObject selects
			// JsonWriter.append(JsonObject), which writes the braces and members.
			w.append(this);
		}

		[LineNumberTable(new byte[]
		{
			46, 102, 136, 121, 232, 61, 223, 15
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			io.StringWriter out_ = new io.StringWriter();
			// The true flag turns on pretty output, so toString always gives multi-line, indented
			// text for a non-empty object.
			JsonWriter jsonWriter = new JsonWriter(out_, true);
			try
			{
				jsonWriter.append(this);
			}
			catch (Exception ex)
			{
				// Closes the writer even when appending fails, keeps any close failure as a
				// suppressed exception, then rethrows the original one.
				try
				{
					jsonWriter.close();
				}
				catch (Exception suppressed)
				{
					j.Throwable.instancehelper_addSuppressed(ex, suppressed);
				}
				throw;
			}
			jsonWriter.close();
			// The buffer is read after close; everything appended has reached the StringWriter by
			// then.
			return out_.toString();
		}

		/// <summary>
		/// Lets util.Lazy ask the owning object for its member map.
		/// </summary>
		private sealed class MemberMapSupplier : fn.Supplier
		{
			private readonly JsonObject owner;

			internal MemberMapSupplier(JsonObject owner)
			{
				this.owner = owner;
			}

			public object get()
			{
				return this.owner.buildMemberMap();
			}
		}

		/// <summary>
		/// Passes each member from the container's forEach into putMember for the target map.
		/// </summary>
		private sealed class MemberCollector : fn.Consumer
		{
			private readonly g.Map map;

			internal MemberCollector(g.Map map)
			{
				this.map = map;
			}

			public void accept(object value)
			{
				JsonObject.putMember(this.map, (JsonMember)value);
			}

			public fn.Consumer andThen(fn.Consumer after)
			{
				return fn.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Predicate for getAsString that rejects JsonNull elements.
		/// </summary>
		private sealed class NotNullFilter : fn.Predicate
		{
			internal NotNullFilter()
			{
			}

			public bool test(object value)
			{
				return JsonNull.notEqual((JsonElement)value);
			}

			public fn.Predicate @and(fn.Predicate other)
			{
				return fn.Predicate.__DefaultMethods.@and(this, other);
			}

			public fn.Predicate negate()
			{
				return fn.Predicate.__DefaultMethods.negate(this);
			}

			public fn.Predicate @or(fn.Predicate other)
			{
				return fn.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Maps an element to its toString() text for getAsString.
		/// </summary>
		private sealed class TextFunction : fn.Function
		{
			internal TextFunction()
			{
			}

			public object apply(object value)
			{
				return j.Object.instancehelper_toString((JsonElement)value);
			}

			public fn.Function compose(fn.Function before)
			{
				return fn.Function.__DefaultMethods.compose(this, before);
			}

			public fn.Function andThen(fn.Function after)
			{
				return fn.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Casts through the given Class, so a non-object throws ClassCastException.
		/// </summary>
		private sealed class ObjectCastFunction : fn.Function
		{
			private readonly j.Class type;

			internal ObjectCastFunction(j.Class type)
			{
				this.type = type;
			}

			public object apply(object value)
			{
				return (JsonObject)this.type.cast((JsonElement)value);
			}

			public fn.Function compose(fn.Function before)
			{
				return fn.Function.__DefaultMethods.compose(this, before);
			}

			public fn.Function andThen(fn.Function after)
			{
				return fn.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Casts through the given Class, so a non-array throws ClassCastException.
		/// </summary>
		private sealed class ArrayCastFunction : fn.Function
		{
			private readonly j.Class type;

			internal ArrayCastFunction(j.Class type)
			{
				this.type = type;
			}

			public object apply(object value)
			{
				return (JsonArray)this.type.cast((JsonElement)value);
			}

			public fn.Function compose(fn.Function before)
			{
				return fn.Function.__DefaultMethods.compose(this, before);
			}

			public fn.Function andThen(fn.Function after)
			{
				return fn.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Turns a found array into its stream of elements as JsonObject.
		/// </summary>
		private sealed class StreamElementsFunction : fn.Function
		{
			internal StreamElementsFunction()
			{
			}

			public object apply(object value)
			{
				return ((JsonArray)value).streamElementsAsObject();
			}

			public fn.Function compose(fn.Function before)
			{
				return fn.Function.__DefaultMethods.compose(this, before);
			}

			public fn.Function andThen(fn.Function after)
			{
				return fn.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Supplies the empty stream used when the key gives no array.
		/// </summary>
		private sealed class EmptyStreamSupplier : fn.Supplier
		{
			internal EmptyStreamSupplier()
			{
			}

			public object get()
			{
				return g.stream.Stream.empty();
			}
		}
	}
}
