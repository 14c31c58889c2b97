/*
 * Pairs a string value with the StatementLocation it belongs to, plus a description that can be
 * attached after construction. The value and location are fixed once built. ToString returns the
 * raw value.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.statement
{
	[SourceFile("FieldOverflow.java")]
	public sealed class FieldOverflow : Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string value;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private StatementLocation location;

		/// <summary>
		/// The only mutable field; it stays null until setFieldDescription is called.
		/// </summary>
		private string fieldDescription;

		[Modifiers(Modifiers.Public)]
		public void setFieldDescription(string fieldDescription)
		{
			 this.fieldDescription = fieldDescription; 
		}

		[LineNumberTable(new byte[] { 159, 165, 104, 103, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
		public FieldOverflow(string value, StatementLocation location)
		{
			this.value = value;
			this.location = location;
		}

		public string getValue()
		{
			return this.value;
		}

		public StatementLocation getLocation()
		{
			return this.location;
		}

		public string getFieldDescription()
		{
			return this.fieldDescription;
		}

		public override string ToString()
		{
			return this.value;
		}

	}
}
