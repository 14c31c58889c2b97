using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.lang;
using ikvm.runtime;
using java.lang;

namespace com.intuit.cg.fs.fps.ml.json
{
	/// <summary>
	/// JSON true/false value. The private constructor and the static constructor make exactly two
	/// shared instances, and of() maps a Boolean to one of them.
	/// </summary>
	public sealed class JsonBoolean : JsonElement
	{
        internal static JsonBoolean trueValue;
        internal static JsonBoolean falseValue;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
		private Boolean value;

        /// <summary>
        /// Calling this empty method runs the static constructor, so TRUE and FALSE are set before
        /// use.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {
        }

        [LineNumberTable(new byte[]
        {
	        159, 162, 136, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private JsonBoolean(Boolean b)
        {
	        value = b;
        }


		[LineNumberTable(27)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static JsonBoolean of(Boolean value)
		{
			// Returns a shared instance instead of allocating one, so two results for the same
			// value are the same object.
			return !value.booleanValue() ? JsonBoolean.falseValue : JsonBoolean.trueValue;
		}


		[HideFromJava]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static JsonBoolean TRUE => trueValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[HideFromJava]
		public static JsonBoolean FALSE => falseValue;

		[LineNumberTable(new byte[]
		{
			159, 156, 111
		})]
		static JsonBoolean()
		{
			trueValue = new JsonBoolean(Boolean.TRUE);
			falseValue = new JsonBoolean(Boolean.FALSE);
		}


		public Boolean getValue()
		{
			return this.value;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 185, 105
		})]
		protected internal override void writeTo(JsonWriter w)
		{
			// Leaves the output format to the JsonWriter overload that takes a JsonBoolean.
			w.append(this);
		}


		[LineNumberTable(49)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Produces "true" or "false" from the Java Boolean.
			return this.value.toString();
		}
	}
}
