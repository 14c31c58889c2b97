namespace com.intuit.cg.fs.fps
{
	using Field = com.intuit.cg.fs.fps.format.Field;
	using PfmlFormat = com.intuit.cg.fs.fps.ml.printformat.PfmlFormat;

	/// <summary>
	/// The running total of one summed table column: each field added contributes its numeric
	/// value (commas, currency signs and blanks ignored; other text skipped), and getField gives
	/// the total as a field in the format of the column's fields.
	/// </summary>
	public class TableTotalField : java.lang.Object
	{
		private readonly string id;
		private decimal total;
		private bool hasTotal;
		private PfmlFormat format;

		public TableTotalField(string id)
		{
			this.id = id;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual void add(Field field)
		{
			string value = field.getValueIgnoreSecurity();
			if (value == null)
			{
				return;
			}
			string number = value.Replace(",", "").Replace("$", "").Replace(" ", "");
			decimal parsed;
			if (decimal.TryParse(number, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out parsed))
			{
				total += parsed;
				hasTotal = true;
				if (format == null)
				{
					format = field.getFormat();
				}
			}
		}

		/// <summary>
		/// Null while no number was added.
		/// </summary>
		public virtual Field getField()
		{
			return hasTotal ? new Field(id, format, total.ToString(System.Globalization.CultureInfo.InvariantCulture), com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.OutputContext.none()) : null;
		}
	}
}
