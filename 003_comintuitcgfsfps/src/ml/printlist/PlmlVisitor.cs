namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Walks a print list. Each enter step returns whether the node's children are visited; each
	/// exit step returns whether the walk goes on. The default steps answer keepVisiting.
	/// </summary>
	public interface PlmlVisitor
	{
		/// <summary>
		/// The only step every visitor must supply.
		/// </summary>
		bool keepVisiting();

		/// <summary>
		/// The static defaults let an overriding step fall back to the default behaviour.
		/// </summary>
		bool enterRoot(PlmlRoot root)
		{
			return defaultEnterRoot(this, root);
		}

		bool exitRoot(PlmlRoot root)
		{
			return defaultExitRoot(this, root);
		}

		bool enterFormset(PlmlFormset formset)
		{
			return defaultEnterFormset(this, formset);
		}

		bool exitFormset(PlmlFormset formset)
		{
			return defaultExitFormset(this, formset);
		}

		bool enterForm(PlmlForm form)
		{
			return defaultEnterForm(this, form);
		}

		bool exitForm(PlmlForm form)
		{
			return defaultExitForm(this, form);
		}

		/// <summary>
		/// Combine and unknown-markup steps have no static default to call.
		/// </summary>
		bool enterCombine(PlmlCombine combine)
		{
			return keepVisiting();
		}

		bool exitCombine(PlmlCombine combine)
		{
			return keepVisiting();
		}

		bool enterAnyOther(PlmlAnyOther anyOther)
		{
			return keepVisiting();
		}

		bool exitAnyOther(PlmlAnyOther anyOther)
		{
			return keepVisiting();
		}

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
