/*
 * An enum of two position formatters, CURRENT and COUNT, each a subclass overriding perform.
 * CURRENT formats the input context's position and COUNT its count, each as a plain decimal string
 * wrapped in FmtResult. The str and oc arguments are not used by either. toString returns the
 * lowercase value given at construction, and fromString passes values() and the text to
 * StringUtil.enumOf.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	[global::System.Serializable]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum | global::IKVM.Attributes.Modifiers.Abstract)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/formatter/FmtPositionType;>;")]
	public abstract class FmtPositionType : global::java.lang.Enum
	{
		private static readonly FmtPositionType currentType;

		private static readonly FmtPositionType countType;

		/// <summary>
		/// Holds the constants in ordinal order and is the source that values() copies.
		/// </summary>
		private static readonly FmtPositionType[] allValues;

		/// <summary>
		/// Lowercase text returned by toString, separate from the enum name used by valueOf.
		/// </summary>
		private string value;

		static FmtPositionType()
		{
			currentType = new CurrentType("CURRENT", 0, "current");
			countType = new CountType("COUNT", 1, "count");
			allValues = new FmtPositionType[] { currentType, countType };
		}

		private FmtPositionType(string name, int ordinal, string value)
			: base(name, ordinal)
		{
			this.value = value;
		}

		public static FmtPositionType CURRENT
		{
			get
			{
				return currentType;
			}
		}

		public static FmtPositionType COUNT
		{
			get
			{
				return countType;
			}
		}

		public abstract global::com.intuit.cg.fs.fps.ml.formatter.FmtResult perform(string str, global::com.intuit.cg.fs.fps.context.InputContext ic, global::com.intuit.cg.fs.fps.context.OutputContext oc);

		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtPositionType;>;")]
		public static global::java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		public static FmtPositionType[] values()
		{
			// Returns a clone so callers cannot reorder or replace the shared constants.
			return (FmtPositionType[])allValues.Clone();
		}

		public static FmtPositionType valueOf(string name)
		{
			// Looks up by the enum name, so "CURRENT" matches but "current" does not.
			return (FmtPositionType)global::java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(FmtPositionType).TypeHandle), name);
		}

		public override string toString()
		{
			return value;
		}

		[global::System.Serializable]
		internal sealed class CurrentType : FmtPositionType
		{
			internal CurrentType(string name, int ordinal, string value)
				: base(name, ordinal, value)
			{
			}

			public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult perform(string str, global::com.intuit.cg.fs.fps.context.InputContext ic, global::com.intuit.cg.fs.fps.context.OutputContext oc)
			{
				// For a position of 3 this yields "3"; %d adds no padding or grouping.
				return global::com.intuit.cg.fs.fps.ml.formatter.FmtResult.of(global::java.lang.String.format("%d", new object[] { global::java.lang.Integer.valueOf(ic.getPositionInContext()) }));
			}
		}

		[global::System.Serializable]
		internal sealed class CountType : FmtPositionType
		{
			internal CountType(string name, int ordinal, string value)
				: base(name, ordinal, value)
			{
			}

			public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult perform(string str, global::com.intuit.cg.fs.fps.context.InputContext ic, global::com.intuit.cg.fs.fps.context.OutputContext oc)
			{
				// Reads the count rather than the position, formatted the same way.
				return global::com.intuit.cg.fs.fps.ml.formatter.FmtResult.of(global::java.lang.String.format("%d", new object[] { global::java.lang.Integer.valueOf(ic.getCountInContext()) }));
			}
		}
	}
}
