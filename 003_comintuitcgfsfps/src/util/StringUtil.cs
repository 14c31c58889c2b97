/*
 * Converts between strings and UTF-8 bytes or streams, offers null-tolerant emptiness checks, and
 * finds an array element by its string form.
 */
namespace com.intuit.cg.fs.fps.util
{
	using global::java.util.function;

	public sealed class StringUtil : global::java.lang.Object
	{
		/// <summary>
		/// Null and empty input both give null, not an empty stream, so callers must check the
		/// result.
		/// </summary>
		public static global::java.io.ByteArrayInputStream toUtf8Stream(string s)
		{
			return s != null && !global::java.lang.String.instancehelper_isEmpty(s)
				? new global::java.io.ByteArrayInputStream(global::java.lang.String.instancehelper_getBytes(s, global::java.nio.charset.StandardCharsets.UTF_8))
				: null;
		}

		public static bool isEmpty(string text)
		{
			return text == null || global::java.lang.String.instancehelper_isEmpty(text);
		}

		public static string fromUtf8Stream(global::java.io.ByteArrayOutputStream baos)
		{
			// Decodes the whole buffered content of the output stream as UTF-8; null input gives
			// null.
			return baos != null ? global::java.lang.String.newhelper(baos.toByteArray(), global::java.nio.charset.StandardCharsets.UTF_8) : null;
		}

		public static string fromUtf8(byte[] bytes)
		{
			return bytes != null ? global::java.lang.String.newhelper(bytes, global::java.nio.charset.StandardCharsets.UTF_8) : null;
		}

		public static global::java.util.Optional enumOf(object[] values, string value)
		{
			// Returns the first element whose toString equals value, or an empty Optional. With
			// values {A, B} and "B", the result holds B; matching is case sensitive.
			return global::java.util.stream.Stream.of(values).filter(new NamePredicate(value)).findFirst();
		}

		public static bool isNotEmpty(string text)
		{
			return !StringUtil.isEmpty(text);
		}

		public static byte[] toUtf8(string s)
		{
			// Same rule as toUtf8Stream: empty input gives null rather than a zero-length array.
			return s != null && !global::java.lang.String.instancehelper_isEmpty(s)
				? global::java.lang.String.instancehelper_getBytes(s, global::java.nio.charset.StandardCharsets.UTF_8)
				: null;
		}

		/// <summary>
		/// The comparison is candidate.toString() equals name, so a null name never matches.
		/// </summary>
		private static bool hasName(string name, object candidate)
		{
			return global::java.lang.String.instancehelper_equals(global::java.lang.Object.instancehelper_toString(candidate), name);
		}

		private StringUtil()
		{
		}

		private sealed class NamePredicate : Predicate
		{
			private readonly string name;

			internal NamePredicate(string name)
			{
				this.name = name;
			}

			public bool test(object candidate)
			{
				return StringUtil.hasName(this.name, candidate);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
	}
}
