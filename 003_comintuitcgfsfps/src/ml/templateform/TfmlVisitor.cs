namespace com.intuit.cg.fs.fps.ml.templateform
{
	/// <summary> This interface should be implemented by classes who perform
	/// semantic analysis on a Tfml instance and/or transform a
	/// Tfml instance.
	/// 
	/// </summary>
	public interface TfmlVisitor
	{
		/// <summary>
		/// Each enter method is paired with an exit method; visitField and visitItem have no pair,
		/// and what the returned flag controls is left to the caller.
		/// </summary>
		bool enterRoot(TfmlRoot tr);
		
		bool exitRoot(TfmlRoot tr);
		
		bool enterFormset(TfmlFormset tf);
		
		bool exitFormset(TfmlFormset tf);
		
		bool enterForm(TfmlForm tf);
		
		bool exitForm(TfmlForm tf);
		
		bool enterTable(TfmlTable tt);
		
		bool exitTable(TfmlTable tt);
		
		bool enterRow(TfmlTable.Row ttr);
		
		bool exitRow(TfmlTable.Row ttr);
		
		bool visitField(TfmlField tf);
		
		bool enterField(TfmlField tf);
		
		bool exitField(TfmlField tf);
		
		bool visitItem(TfmlItem ti);
	}
}
