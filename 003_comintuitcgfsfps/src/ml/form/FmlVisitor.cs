namespace com.intuit.cg.fs.fps.ml.form
{
	/// <summary>
	/// Walks a FormML document. Each enter step returns whether the node's children are visited;
	/// each exit step returns whether the walk goes on.
	/// </summary>
	public interface FmlVisitor
	{
		bool enterRoot(FmlRoot root);

		bool exitRoot(FmlRoot root);

		bool enterFormset(FmlFormset formset);

		bool exitFormset(FmlFormset formset);

		bool enterForm(FmlForm form);

		bool exitForm(FmlForm form);

		bool enterExplanation(FmlExplanation explanation);

		bool exitExplanation(FmlExplanation explanation);

		bool enterAnyOther(FmlAnyOther anyOther);

		bool exitAnyOther(FmlAnyOther anyOther);

		bool enterItemization(FmlItemization itemization);

		bool exitItemization(FmlItemization itemization);

		/// <summary>
		/// The exit an itemization calls, told whether its children were entered.
		/// </summary>
		bool exitItemization(FmlItemization itemization, bool entered)
		{
			return exitItemization(itemization);
		}

		bool enterItem(FmlItem item);

		bool exitItem(FmlItem item);

		bool enterTable(FmlTable table);

		bool exitTable(FmlTable table);

		bool enterRow(FmlTable.Row row);

		bool exitRow(FmlTable.Row row);

		bool enterField(FmlField field);

		bool exitField(FmlField field);
	}
}
