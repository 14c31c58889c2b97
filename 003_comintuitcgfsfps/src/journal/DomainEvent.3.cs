/*
 * Adds an in-response flag to DomainEvent, set through the nested Generator builder. A caller
 * creates a Generator with a severity and an optional message, then chains inResponse, loggable
 * and message. Calling generate passes the builder to the private constructor, which reads the
 * flag through getInResponse. The flag lives in the generator's fzk field and starts as false in
 * both Generator constructors.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.journal;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.journal
{
	public sealed partial class DomainEvent : GenericEvent
	{
		[LineNumberTable(new byte[]
		{
			25, 105, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DomainEvent(global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator generator)
			: base(generator)
		{
			// The flag is copied when the event is built, so calling inResponse on the same
			// generator afterwards does not change events already generated.
			this.inResponse = global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator.getInResponse(generator);
		}

		public bool isInResponse()
		{
			return this.inResponse;
		}

		/// <summary>
		/// The ConstructorAccess argument only gives this overload a distinct signature; generate
		/// passes null, and the call goes straight to the private constructor.
		/// </summary>
		[Modifiers(Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(13)]
		internal DomainEvent(global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator generator, global::com.intuit.cg.fs.fps.journal.DomainEvent.ConstructorAccess access)
			: this(generator)
		{
		}

		[Signature("Lcom/intuit/cg/fs/fps/journal/GenericEventGenerator<Lcom/intuit/cg/fs/fps/journal/DomainEvent;>;")]
		public partial class Generator : global::com.intuit.cg.fs.fps.journal.GenericEventGenerator
		{
			[LineNumberTable(new byte[]
			{
				159, 183, 234, 46, 231, 83
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Generator(global::com.intuit.cg.fs.fps.journal.Event.Severity severity, string message)
				: base(severity, message)
			{
				// Events from a generator that never calls inResponse report false.
				this.fzk = false;
			}

			public virtual global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator inResponse(bool value)
			{
				// Returns this, so the call can sit anywhere in a chain before generate; the last
				// value set wins.
				int b = value ? 1 : 0;
				this.fzk = (b != 0);
				return this;
			}

			[LineNumberTable(47)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator loggable(bool value)
			{
				int b = value ? 1 : 0;
				// The cast back to Generator keeps chained calls on this type, so inResponse and
				// generate remain available after loggable.
				return (global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator)base.loggable(b != 0);
			}

			[LineNumberTable(69)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.journal.DomainEvent generate()
			{
				// Each call creates a new DomainEvent from the generator's current state, so one
				// generator can produce several events.
				return new global::com.intuit.cg.fs.fps.journal.DomainEvent(this, (global::com.intuit.cg.fs.fps.journal.DomainEvent.ConstructorAccess)null);
			}

			[LineNumberTable(new byte[]
			{
				159, 173, 233, 56, 231, 73
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Generator(global::com.intuit.cg.fs.fps.journal.Event.Severity severity)
				: base(severity)
			{
				this.fzk = false;
			}

			[LineNumberTable(53)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator message(string value)
			{
				return (global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator)base.message(value);
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			[LineNumberTable(20)]
			internal static bool getInResponse(global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator generator)
			{
				// Static accessor that lets the DomainEvent constructor read fzk.
				return generator.fzk;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[LineNumberTable(20)]
			public virtual global::com.intuit.cg.fs.fps.journal.GenericEvent __n1deeb545bc71f82e0a34798f()
			{
				// This method and the two below forward to generate, loggable and message while
				// returning the base types GenericEvent and GenericEventGenerator.
				return this.generate();
			}

			[LineNumberTable(20)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public virtual global::com.intuit.cg.fs.fps.journal.GenericEventGenerator __nff9deea6b63c3ca378def5f9(bool b)
			{
				int c = b ? 1 : 0; return this.loggable(c != 0);
			}

			[LineNumberTable(20)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.journal.GenericEventGenerator __n1adef568ae3718c10ad65de4(string str)
			{
				return this.message(str);
			}
		}

		[EnclosingMethod(null, null, null)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class ConstructorAccess : global::java.lang.Object
		{
			internal ConstructorAccess()
			{
			}
		}
	}
}
