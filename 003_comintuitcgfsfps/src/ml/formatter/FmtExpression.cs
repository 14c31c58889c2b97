using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// A formatter whose evaluation gives a value (a boolean, a number or text) that other
	/// formatters combine: the children of add, multiply, and, or, and the tests of switch cases.
	/// </summary>
	public interface FmtExpression
	{
		FmtResult evaluate(string input, InputContext inCtx, OutputContext outCtx);

		bool accept(FmtVisitor visitor);
	}
}
