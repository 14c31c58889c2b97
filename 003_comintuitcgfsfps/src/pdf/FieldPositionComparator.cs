namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// Orders field positions on a page. Two tops closer than VERTICAL_ALLOWANCE points are on
	/// the same row (0); otherwise the higher top comes first.
	/// </summary>
	public sealed class FieldPositionComparator : java.lang.Object
	{
		private const float VERTICAL_ALLOWANCE = 5f;

		private FieldPositionComparator()
		{
		}

		public static int compareVertical(float top, float otherTop)
		{
			if (System.Math.Abs(top - otherTop) < VERTICAL_ALLOWANCE)
			{
				return 0;
			}
			return top > otherTop ? -1 : 1;
		}
	}
}
