namespace com.intuit.cg.fs.fps.template
{
	using System.Runtime.CompilerServices;
	using java.util;
	using Integer = java.lang.Integer;

	/// <summary>
	/// One column of a table template: the field template printed in each row, keyed by the
	/// one-based row number, and how the column takes part in overflow statements.
	/// </summary>
	public class ColumnTemplate : java.lang.Object, Template
	{
		private readonly string id;
		private readonly string description;
		private readonly Map rowFields;
		private readonly int[] rows;
		private readonly int overflowIndex;
		private readonly bool significant;
		private readonly string autoFill;
		private readonly Concatenater concatenater;

		/// <param name="rowFields">field template of each row, keyed by the Integer row number</param>
		/// <param name="overflowIndex">position on an overflow statement, or -1 when not printed there</param>
		/// <param name="significant">whether a value in this column makes an overflow row worth printing</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ColumnTemplate(string id, string description, Map rowFields, int overflowIndex, bool significant, string autoFill, Concatenater concatenater)
		{
			this.id = id;
			this.description = description;
			this.rowFields = new HashMap(rowFields);
			this.rows = new int[rowFields.size()];
			int next = 0;
			Iterator iterator = rowFields.keySet().iterator();
			while (iterator.hasNext())
			{
				this.rows[next++] = ((Integer)iterator.next()).intValue();
			}
			System.Array.Sort(this.rows);
			this.overflowIndex = overflowIndex;
			this.significant = significant;
			this.autoFill = autoFill;
			this.concatenater = concatenater;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual string getDescription()
		{
			return description;
		}

		/// <summary>The field of the given one-based row, or null when the column has none there.</summary>
		public virtual FieldTemplate getFieldTemplate(int row)
		{
			return (FieldTemplate)rowFields.get(Integer.valueOf(row));
		}

		/// <summary>The lowest row that has a field, or 1 for an empty column.</summary>
		public virtual int getFirstFieldTemplateRow()
		{
			return rows.Length == 0 ? 1 : rows[0];
		}

		/// <summary>The column's field templates, first row first.</summary>
		public virtual List getFieldTemplates()
		{
			List result = new ArrayList();
			foreach (int row in rows)
			{
				result.add(getFieldTemplate(row));
			}
			return result;
		}

		public virtual int getOverflowIndex()
		{
			return overflowIndex;
		}

		public virtual bool isSignificant()
		{
			return significant;
		}

		/// <summary>Value used on overflow rows that give none for this column.</summary>
		public virtual string getAutoFill()
		{
			return autoFill;
		}

		/// <summary>Builds this column's overflow value from other values of the row, if set.</summary>
		public virtual Concatenater getConcatenater()
		{
			return concatenater;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool accept(TemplateVisitor visitor)
		{
			if (visitor.enterColumn(this))
			{
				Iterator iterator = getFieldTemplates().iterator();
				while (iterator.hasNext())
				{
					if (!((Template)iterator.next()).accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitColumn(this);
		}
	}
}
