namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	/// <summary>
	/// Finds the field with the given id anywhere in a FieldInfo document; the walk stops at the
	/// first match.
	/// </summary>
	public class FindFieldInFieldInfoVisitor : AbstractFieldInfoVisitor
	{
		private readonly string fieldId;

		private FieldInfoField field;

		public FindFieldInFieldInfoVisitor(string fieldId)
		{
			this.fieldId = fieldId;
		}

		/// <summary>
		/// The field found, or null.
		/// </summary>
		public virtual FieldInfoField getField()
		{
			return field;
		}

		protected internal override bool keepVisiting()
		{
			return field == null;
		}

		public override bool visitField(FieldInfoField candidate)
		{
			if (field == null && fieldId != null && fieldId.Equals(candidate.getId()))
			{
				field = candidate;
			}
			return keepVisiting();
		}
	}
}
