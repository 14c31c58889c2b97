/*
 * Represents one table row as a position index into the table's columns. It holds no fields
 * itself; each lookup asks a column for its field at this position. accept walks the table's
 * columns in their iteration order. Between the visitor's enterRow and exitRow calls, it visits
 * each column's field for this row.
 */
using System;
using System.Runtime.CompilerServices;

using com.intuit.cg.fs.fps.model;
using com.intuit.cg.fs.fps.statement;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;


namespace com.intuit.cg.fs.fps.template
{
	
	
	[Implements(new string[]{ "com.intuit.cg.fs.fps.template.Template", "com.intuit.cg.fs.fps.template.FieldTemplateContainer"})]
	public class RowTemplate : java.lang.Object, Template, FieldTemplateContainer
	{
		// Row index passed to ColumnTemplate.getFieldTemplate; it is set only in the constructor.
		internal int position;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 151, 104, 103, 103 })]
        public RowTemplate(int position, TableTemplate table)
		{
		    this.position = position;
		    this.table = table;
		}
		
		// Returns the requested field.  If the column name is incorrect the method may return null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 159, 159, 109})]
		public virtual FieldTemplate getFieldTemplate(string fieldId)
		{
			ColumnTemplate ColumnTemplate = table.getColumnTemplate(fieldId);
			
			return ColumnTemplate != null?ColumnTemplate.getFieldTemplate(position):null;
		}
		
		
		public virtual int getPosition()
		{
			return position;
		}
		
		public virtual TableTemplate getTableTemplate()
		{
			return table;
		}
		
		
		internal TableTemplate table;
		
		// Travels along this RowTemplate visiting the individual FieldTemplates
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 159, 176, 137, 159, 6, 109, 137, 130, 130})]
		public virtual bool accept(TemplateVisitor visitor)
		{
			// If enterRow returns false no fields are visited, but exitRow is still called and its
			// result returned.
			if (visitor.enterRow(this))
			{
				Iterator i = table.getColumns().iterator();
				
				// Visit all the column fields
				while (i.hasNext())
				{
					ColumnTemplate ct = (ColumnTemplate) i.next();
					FieldTemplate fd = ct.getFieldTemplate(position);
					// A field visit that returns false stops the remaining columns; exitRow still
					// runs afterwards.
					if (!fd.accept(visitor))
					{
						break;
					}
				}
			}
			
			return visitor.exitRow(this);
		}
	}
}
