namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	/// <summary>
	/// Walks a print-list attachment document. Markup kept as read is entered and left; the
	/// default steps answer keepVisiting.
	/// </summary>
	public interface PlamlVisitor
	{
		bool keepVisiting()
		{
			return true;
		}

		bool enterAnyOther(PlamlAnyOther anyOther)
		{
			return keepVisiting();
		}

		bool exitAnyOther(PlamlAnyOther anyOther)
		{
			return keepVisiting();
		}
	}
}
