/*
 * Wraps a non-null Number as a literal value. Its string form is the Java toString of that Number.
 * Its boolean value and its equality with other contexts both use a fixed tolerance instead of
 * exact comparison.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using Object = java.lang.Object;

namespace com.intuit.cg.fs.fps.xpath.context
{
	public partial class NumberLiteralEvaluationContext : LiteralEvaluationContext
	{
		public override Number getAsNumber()
		{
			return value;
		}

		public override string getAsString()
		{
			return Object.instancehelper_toString((object)value);
		}

		public NumberLiteralEvaluationContext(Number value)
		{
			// Rejecting null here means getAsNumber and getAsString never meet a null value.
			if (value == null)
			{
				string message = "Cannot create a NumberLiteralEvaluationContext with a null value";
				throw new IllegalArgumentException(message);
			}
			this.value = value;
		}

		public override bool isNumber()
		{
			return true;
		}

		public override Boolean getAsBoolean()
		{
			// True only when the magnitude exceeds the tolerance: 0.5 is true, while 0.0005 and 0
			// are false.
			return Boolean.valueOf(Math.abs(value.doubleValue()) > 0.0010000000474974513);
		}

		protected internal override bool equalTo(SingleEvaluationContext other)
		{
			Number asNumber = getAsNumber();
			// Another context with no string value is never equal. Otherwise, 2.0 equals an
			// element whose text is "2.0004", since the difference is under the tolerance.
			if (other.getAsString() == null)
			{
				return false;
			}
			Number asNumber2 = other.getAsNumber();
			return Math.abs(asNumber.doubleValue() - asNumber2.doubleValue()) < 0.0010000000474974513;
		}

		public override string toString()
		{
			return getAsString();
		}

		public override bool equals(object other)
		{
			return base.equals(other);
		}

		public override int hashCode()
		{
			return base.hashCode();
		}
	}
}
