namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using com.intuit.cg.fs.fps.ml.printformat;
	using com.intuit.cg.fs.fps.statement;
	using com.intuit.cg.fs.fps.util;

	/// <summary>
	/// How an explanation given for a field is printed: its statement title, other fields listed
	/// with it, an optional table, and where the statement goes.
	/// </summary>
	public class ExplanationTemplate : java.lang.Object
	{
		private readonly string fieldId;
		private readonly string title;
		private readonly Container additionalFields;
		private readonly StatementLocation location;
		private readonly TableTemplate tableTemplate;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExplanationTemplate(string fieldId, string title, Container additionalFields, StatementLocation location, TableTemplate tableTemplate)
		{
			this.fieldId = fieldId;
			this.title = title;
			this.additionalFields = additionalFields != null ? additionalFields : Containers.list();
			this.location = location != null ? location : StatementLocation.AFTER_FORM;
			this.tableTemplate = tableTemplate;
		}

		/// <summary>The explanation settings of a field's print format; the title defaults to "Explanation".</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ExplanationTemplate create(string fieldId, PfmlExplanation explanation)
		{
			string title = (string)explanation.getTitle().orElse("Explanation");
			StatementLocation location = (StatementLocation)explanation.getLocation().orElse(StatementLocation.AFTER_FORM);
			return new ExplanationTemplate(fieldId, title, explanation.getAdditionalFields(), location, null);
		}

		public virtual string getFieldId()
		{
			return fieldId;
		}

		public virtual string getTitle()
		{
			return title;
		}

		/// <summary>Ids of the fields listed with the explanation, in print order.</summary>
		public virtual Container getAdditionalFields()
		{
			return additionalFields;
		}

		public virtual StatementLocation getLocation()
		{
			return location;
		}

		/// <summary>The table printed with the explanation, or null.</summary>
		public virtual TableTemplate getTableTemplate()
		{
			return tableTemplate;
		}
	}
}
