namespace com.intuit.cg.fs.fps.testclient
{
	/// <summary>
	/// How a test client is filled: the kind of sample value, whether only one instance of a
	/// multi-instance field is filled, whether values go through the field's formatter, and
	/// whether tables get one row more than fits (so they overflow).
	/// </summary>
	public sealed class ValueFillRequirements : java.lang.Object
	{
		public static readonly ValueFillRequirements DEFAULT = new ValueFillRequirements(ValueFillType.FILL_ALL, true, false, false);

		private readonly ValueFillType valueType;
		private readonly bool skipMultiInstance;
		private readonly bool useFormatter;
		private readonly bool overflow;

		public ValueFillRequirements(ValueFillType valueType, bool skipMultiInstance, bool useFormatter, bool overflow)
		{
			this.valueType = valueType != null ? valueType : ValueFillType.FILL_ALL;
			this.skipMultiInstance = skipMultiInstance;
			this.useFormatter = useFormatter;
			this.overflow = overflow;
		}

		public ValueFillType getValueType()
		{
			return valueType;
		}

		public bool isSkipMultiInstance()
		{
			return skipMultiInstance;
		}

		public bool isUseFormatter()
		{
			return useFormatter;
		}

		public bool getOverflow()
		{
			return overflow;
		}
	}
}
