namespace com.intuit.cg.fs.fps.api.pdf
{
	/// <summary>
	/// normalizePageSize: a page rotated a quarter turn (90 or 270 degrees) shows its box with
	/// width and height swapped, so the region is turned to match; other rotations keep it.
	/// </summary>
	public partial interface PdfPage
	{
		public static PdfRegion normalizePageSize(PdfRegion pageSize, int rotation)
		{
			if (((rotation % 360) + 360) % 180 == 90)
			{
				return PdfRegion.create(pageSize.getLeft(), pageSize.getBottom(), pageSize.getHeight(), pageSize.getWidth(), 0f, null);
			}
			return pageSize;
		}

		public static class __DefaultMethods
		{
			public static PdfRegion normalizePageSize(PdfPage self, PdfRegion pageSize)
			{
				return PdfPage.normalizePageSize(pageSize, self.getRotation());
			}
		}
	}
}
