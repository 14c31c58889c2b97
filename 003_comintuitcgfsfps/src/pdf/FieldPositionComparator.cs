namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// Orders field positions on a page. Two tops in the same VERTICAL_ALLOWANCE-point band are on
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
			return System.Math.Floor(otherTop / VERTICAL_ALLOWANCE).CompareTo(System.Math.Floor(top / VERTICAL_ALLOWANCE));
		}
	}
}
