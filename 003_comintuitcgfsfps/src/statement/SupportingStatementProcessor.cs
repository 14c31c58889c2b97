namespace com.intuit.cg.fs.fps.statement
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.model;
	using java.util;

	/// <summary>
	/// Hands the statements a supporting form (a smart worksheet) collected to the form it supports,
	/// so they print with that form.
	/// </summary>
	public sealed class SupportingStatementProcessor : java.lang.Object
	{
		private SupportingStatementProcessor()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void process(LegacyFormModel supportingForm)
		{
			LegacyFormModel parent = (LegacyFormModel)supportingForm.getParentForm().orElse(null);
			if (parent == null)
			{
				return;
			}
			foreach (StatementLocation location in StatementLocation.values())
			{
				Iterator iterator = supportingForm.getStatements(location).iterator();
				while (iterator.hasNext())
				{
					parent.addStatement((Statement)iterator.next());
				}
			}
		}
	}
}
