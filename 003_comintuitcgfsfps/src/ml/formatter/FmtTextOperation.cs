using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The operations of the text formatter. Each constant names the FmtText perform method that
	/// turns the selected characters into output; the attribute value is the constant's string
	/// form.
	/// </summary>
	public sealed class FmtTextOperation : FmtOperationEnum
	{
		/// <summary>
		/// The perform methods that FmtText supplies, one per operation.
		/// </summary>
		public interface Formatters
		{
			FmtResult performInput(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLiteral(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performEq(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performReplace(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performReplaceAll(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performRemove(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performZeroPad(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performMaxLength(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performUppercase(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performAfter(string input, InputContext inCtx, OutputContext outCtx);
		}

		/// <summary>
		/// This field must stay above the constants: static initializers run in textual order, and
		/// create adds to this list.
		/// </summary>
		private static readonly System.Collections.Generic.List<FmtTextOperation> all = new System.Collections.Generic.List<FmtTextOperation>();

		/// <summary>
		/// NONE, DEFAULT and INPUT all pass the selected text through unchanged. They stay separate
		/// constants because each has its own attribute value.
		/// </summary>
		public static readonly FmtTextOperation NONE = create("NONE", "none", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtTextOperation DEFAULT = create("DEFAULT", "default", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtTextOperation INPUT = create("INPUT", "input", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtTextOperation LITERAL = create("LITERAL", "literal", (f, i, ic, oc) => f.performLiteral(i, ic, oc));
		public static readonly FmtTextOperation EQ = create("EQ", "eq", (f, i, ic, oc) => f.performEq(i, ic, oc));
		public static readonly FmtTextOperation REPLACE = create("REPLACE", "replace", (f, i, ic, oc) => f.performReplace(i, ic, oc));
		public static readonly FmtTextOperation REPLACE_ALL = create("REPLACE_ALL", "replaceAll", (f, i, ic, oc) => f.performReplaceAll(i, ic, oc));
		public static readonly FmtTextOperation REMOVE = create("REMOVE", "remove", (f, i, ic, oc) => f.performRemove(i, ic, oc));
		public static readonly FmtTextOperation ZERO_PAD = create("ZERO_PAD", "zeroPad", (f, i, ic, oc) => f.performZeroPad(i, ic, oc));
		public static readonly FmtTextOperation MAX_LENGTH = create("MAX_LENGTH", "maxLength", (f, i, ic, oc) => f.performMaxLength(i, ic, oc));
		public static readonly FmtTextOperation UPPERCASE = create("UPPERCASE", "uppercase", (f, i, ic, oc) => f.performUppercase(i, ic, oc));
		public static readonly FmtTextOperation AFTER = create("AFTER", "after", (f, i, ic, oc) => f.performAfter(i, ic, oc));

		/// <summary>
		/// Ordinals come from all.Count in create, so the declaration order above fixes them;
		/// reordering the constants renumbers them.
		/// </summary>
		private FmtTextOperation(string name, int ordinal, string value, System.Func<object, string, InputContext, OutputContext, FmtResult> perform)
			: base(name, ordinal, value, perform)
		{
		}

		private static FmtTextOperation create(string name, string value, System.Func<Formatters, string, InputContext, OutputContext, FmtResult> perform)
		{
			// The formatter passed in must implement Formatters, or the cast throws
			// InvalidCastException when the operation runs.
			FmtTextOperation operation = new FmtTextOperation(name, all.Count, value, (f, i, ic, oc) => perform((Formatters)f, i, ic, oc));
			all.Add(operation);
			return operation;
		}

		public static FmtTextOperation[] values()
		{
			// Each call returns a new array, so callers may change it without affecting the list.
			return all.ToArray();
		}

		public static FmtTextOperation fromString(string value)
		{
			return (FmtTextOperation)lookup(values(), value, "text");
		}
	}
}
