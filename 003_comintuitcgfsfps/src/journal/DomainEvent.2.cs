/*
 * Builds immutable domain events through the nested Generator, which collects a severity, an
 * optional message and an in-response flag that defaults to false. Callers chain setters on one
 * Generator and finish with generate, which passes the Generator to the private constructor so the
 * event can read the flag.
 */
using System;
namespace com.intuit.cg.fs.fps.journal
{
	public sealed class DomainEvent:GenericEvent
	{
		private readonly bool inResponse;
		
		/// <summary>
		/// Only Generator.generate can call this, and the flag is copied once, so changing the
		/// Generator afterwards leaves this event unchanged.
		/// </summary>
		private DomainEvent(Generator b):base(b)
		{
			inResponse = Generator.inResponseOf(b);
		}
		
		public bool isInResponse()
		{
			return inResponse;
		}
		
		public class Generator:com.intuit.cg.fs.fps.journal.GenericEventGenerator
		{
			private bool inResponseValue;
			
			/// <summary>*********************************************************************** SEVERITY CONSTRUCTORS *
			/// *********************************************************************** 
			/// </summary>
			public Generator(com.intuit.cg.fs.fps.journal.Event.Severity severity):base(severity)
			{
				inResponseValue = false;
			}
			
			/// <summary>********************************************* SEVERITY & MESSAGE CONSTRUCTORS *
			/// ********************************************* 
			/// </summary>
			public Generator(com.intuit.cg.fs.fps.journal.Event.Severity severity, System.String message):base(severity, message)
			{
				inResponseValue = false;
			}
			
			/// <summary>
			/// Returns this for chaining, e.g. new Generator(severity).inResponse(true).generate()
			/// gives an event whose isInResponse() is true.
			/// </summary>
			public virtual Generator inResponse(bool value)
			{
				inResponseValue = value;
				return this;
			}
			
			public virtual Generator loggable(bool value)
			{
				return (Generator) base.loggable(value);
			}
			
			public virtual Generator message(System.String value)
			{
				return (Generator) base.message(value);
			}

            public virtual DomainEvent generate()
            {
                return new DomainEvent(this);
            }

			internal static bool inResponseOf(Generator b)
			{
				return b.inResponseValue;
			}
			
			/// <summary>
			/// Gives the same result as generate, typed as Event for callers that only know the
			/// base generator.
			/// </summary>
			public override Event Generate()
			{
				return (Event)this.generate();
			}
			
			public virtual GenericEvent Generate_Renamed_To_Generate()
			{
				return this.generate();
			}
			public virtual GenericEventGenerator loggable_Renamed_To_loggable(bool b)
			{
				return loggable(b);
			}
			public virtual GenericEventGenerator message_Renamed_To_message(System.String str)
			{
				return message(str);
			}
		}
	}
}
