/*
 * Builds domain events through a fluent generator. Callers create a Generator with a severity and
 * an optional message, then chain loggable, message and inResponse, and finally call generate.
 * generate passes the generator to the DomainEvent constructor. That constructor hands it to the
 * base event and copies the in-response flag through readInResponse. Because the flag is copied,
 * calling inResponse on the generator afterwards does not change an event that was already
 * generated. The loggable and message overrides cast the base generator's result back to this
 * Generator type so that a chain can still reach inResponse and generate.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.journal
{
    [SourceFile("DomainEvent.java")]
    public sealed partial class DomainEvent : GenericEvent
    {
        /// <summary>
        /// Set once from the generator's inResponseValue during construction and never changed
        /// afterwards.
        /// </summary>
        private readonly bool inResponse;

        /// <summary>
        /// The base constructor runs first with the same generator, then the flag is read from it,
        /// so the event reflects the generator's state at the moment generate was called.
        /// </summary>
        [LineNumberTable(new byte[] {
            25,
            105,
            108
         })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DomainEvent(Generator generator)
            : base(generator)
        {
            inResponse = Generator.readInResponse(generator);
            return;
        }

        /// <summary>
        /// The extra token parameter gives the nested Generator access to the private constructor;
        /// generate passes null, and the value is never read.
        /// </summary>
        [ModifiersAttribute(Modifiers.Synthetic)]
        [LineNumberTable(13)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal DomainEvent(Generator generator, PrivateAccess access)
            : this(generator)
        {
            return;
        }

        public bool isInResponse()
        {
            return inResponse;
        }

        [InnerClass(null, Modifiers.Public | Modifiers.Static)]
        [Signature("Lcom/intuit/cg/fs/fps/journal/GenericEventGenerator<Lcom/intuit/cg/fs/fps/journal/DomainEvent;>;")]
        [SourceFile("DomainEvent.java")]
        public partial class Generator : GenericEventGenerator
        {
            /// <summary>
            /// Starts as false in both constructors and keeps the last value passed to inResponse
            /// until generate copies it.
            /// </summary>
            private bool inResponseValue;

            [LineNumberTable(new byte[] {
                159,
                183,
                234,
                46,
                231,
                83
             })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Generator(Event.Severity severity, string message)
                : base(severity, message)
            {
                inResponseValue = false;
            }

            /// <summary>
            /// Narrows the base return type so that a chain like new
            /// Generator(sev).loggable(true).inResponse(true) keeps compiling; the cast throws if
            /// the base returns anything other than a DomainEvent.Generator.
            /// </summary>
            [LineNumberTable(47)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual Generator loggable(bool value)
            {
                int num = value ? 1 : 0;
                Generator result = (Generator)base.loggable(num != 0);
                return result;
            }

            /// <summary>
            /// Returns this for chaining; if it is called more than once, the last value is the one
            /// generate copies.
            /// </summary>
            public virtual Generator inResponse(bool value)
            {
                inResponseValue = value;
                return this;
            }

            /// <summary>
            /// Every call creates a new event from the generator's current state, so one generator
            /// can produce several events.
            /// </summary>
            [LineNumberTable(69)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual DomainEvent generate()
            {
                DomainEvent result = new DomainEvent(this, (PrivateAccess)null);
                return result;
            }

            /// <summary>
            /// Forwards to loggable but exposes the base generator type as its return type.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [LineNumberTable(20)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual GenericEventGenerator __nff9deea6b63c3ca378def5f9(bool value)
            {
                int num = value ? 1 : 0;

                GenericEventGenerator result = loggable(num != 0);
                return result;
            }

            [LineNumberTable(new byte[] {
                159,
                173,
                233,
                56,
                231,
                73
             })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Generator(Event.Severity severity)
                : base(severity)
            {
                inResponseValue = false;
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [LineNumberTable(20)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual GenericEventGenerator __n1adef568ae3718c10ad65de4(string str)
            {
                GenericEventGenerator result = message(str);

                return result;
            }

            /// <summary>
            /// Same narrowing cast as loggable; the cast throws if the base returns a different
            /// type.
            /// </summary>
            [LineNumberTable(53)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual Generator message(string value)
            {
                Generator result = (Generator)base.message(value);
                return result;
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [LineNumberTable(20)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override Event __n1deeb545bc71f82e0a34798f()
            {
                Event result = generate();
                return result;
            }

            /// <summary>
            /// Static accessor that lets the event's constructor read the generator's private flag.
            /// </summary>
            [LineNumberTable(20)]
            internal static bool readInResponse(Generator generator)
            {
                return generator.inResponseValue;
            }
        }

        /// <summary>
        /// Its constructor throws, so no instance is ever created; the type only serves as a
        /// parameter type, and generate passes null.
        /// </summary>
        [SpecialName]
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        [EnclosingMethod(null, null, null)]
        internal class PrivateAccess : java.lang.Object
        {
            internal PrivateAccess()
            {
                throw null;
            }
        }
    }
}
