namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Walks a print list. Each enter step returns whether the node's children are visited; each
	/// exit step returns whether the walk goes on. The default steps answer keepVisiting.
	/// </summary>
	public interface PlmlVisitor
	{
		bool keepVisiting();

		bool enterRoot(PlmlRoot root);

		bool exitRoot(PlmlRoot root);

		bool enterFormset(PlmlFormset formset);

		bool exitFormset(PlmlFormset formset);

		bool enterForm(PlmlForm form);

		bool exitForm(PlmlForm form);

		bool enterCombine(PlmlCombine combine);

		bool exitCombine(PlmlCombine combine);

		bool enterAnyOther(PlmlAnyOther anyOther);

		bool exitAnyOther(PlmlAnyOther anyOther);

		public static bool defaultEnterRoot(PlmlVisitor visitor, PlmlRoot root)
		{
			return visitor.keepVisiting();
		}

		public static bool defaultExitRoot(PlmlVisitor visitor, PlmlRoot root)
		{
			return visitor.keepVisiting();
		}

		public static bool defaultEnterFormset(PlmlVisitor visitor, PlmlFormset formset)
		{
			return visitor.keepVisiting();
		}

		public static bool defaultExitFormset(PlmlVisitor visitor, PlmlFormset formset)
		{
			return visitor.keepVisiting();
		}

		public static bool defaultEnterForm(PlmlVisitor visitor, PlmlForm form)
		{
			return visitor.keepVisiting();
		}

		public static bool defaultExitForm(PlmlVisitor visitor, PlmlForm form)
		{
			return visitor.keepVisiting();
		}
	}
}
