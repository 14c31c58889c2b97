namespace com.intuit.cg.fs.fps.format.phone
{
	internal sealed class Phone3SPACEPhone3SPACEPhone4 : AbstractPhoneType
	{
		/// <exception cref="InvalidInputException"> </exception>
		public override Field format(Field field)
		{
			// The first delimiter is NONE and the other two are SPACE; the order matches the block
			// order.
			return base.formatHelper(field, Delimiter.NONE, Delimiter.SPACE, Delimiter.SPACE);
		}

		static Phone3SPACEPhone3SPACEPhone4()
		{
			// The static constructor registers the only instance, so registration happens once per
			// type.
			FormatterFactory.addFormatter(new Phone3SPACEPhone3SPACEPhone4());
		}

		private Phone3SPACEPhone3SPACEPhone4() : base()
		{
		}
	}
}
