/*
 * Defines a sealed event type whose instances are made by its nested Generator. A Generator starts
 * from an Event.Severity and is configured through chained loggable and message calls that return
 * the typed Generator. generate then wraps the configured generator into a new SecurityEvent. The
 * untyped __n methods forward to the typed ones, so code holding only a GenericEventGenerator or
 * GenericEvent reference gets the same behaviour and a SecurityEvent result.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using java.lang;

namespace com.intuit.cg.fs.fps.journal
{
    public sealed class SecurityEvent : GenericEvent
    {
        /// <summary>
        /// All setup happens in the GenericEvent constructor from the supplied generator; this type
        /// adds no state of its own.
        /// </summary>
        [LineNumberTable(new byte[] {159, 190, 105})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal SecurityEvent(SecurityEvent.Generator generator)
            : base((GenericEventGenerator) generator)
        {
        }

        /// <summary>
        /// Fluent configurator for security events; the typed setters narrow the base return type
        /// so chains never need a cast.
        /// </summary>
        [Signature("Lcom/intuit/cg/fs/fps/journal/GenericEventGenerator<Lcom/intuit/cg/fs/fps/journal/SecurityEvent;>;")]
        public class Generator : GenericEventGenerator
        {
            [LineNumberTable((ushort) 42)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual SecurityEvent generate()
            {
                // Each call builds a fresh event from the generator's current state, so two calls
                // give two separate events.
                return new SecurityEvent(this);
            }

            [LineNumberTable((ushort) 20)]
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override GenericEvent __n1deeb545bc71f82e0a34798f()
            {
                // Entry used through the GenericEventGenerator type; it routes to generate, so
                // base-typed callers still receive a SecurityEvent.
                SecurityEvent securityEvent = this.generate();
                return (GenericEvent) securityEvent;
            }

            [LineNumberTable((ushort) 30)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual SecurityEvent.Generator loggable(bool value)
            {
                int num = value ? 1 : 0;
                // The cast requires base.loggable to return a SecurityEvent.Generator; that keeps
                // chains such as new Generator(s).loggable(true).message(m).generate() typed end
                // to end.
                return (SecurityEvent.Generator) base.loggable(num != 0);
            }

            [LineNumberTable((ushort) 20)]
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual GenericEventGenerator __nff9deea6b63c3ca378def5f9(bool b)
            {
                int num = b ? 1 : 0;
                // Routes the base-typed setter to the typed loggable, so an override of loggable
                // affects both call paths.
                return this.loggable(num != 0);
            }

            [LineNumberTable((ushort) 36)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual SecurityEvent.Generator message(string value)
            {
                // Same narrowing as loggable: the base stores the message, and the cast keeps the
                // chain typed.
                return (SecurityEvent.Generator) base.message(value);
            }
            [LineNumberTable((ushort) 20)]
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual GenericEventGenerator __n1adef568ae3718c10ad65de4(string str)
            {
                // Base-typed message entry; it delegates so there is one place that sets the
                // message.
                return this.message(str);
            }

            /// <summary>
            /// Severity is the only value required up front; loggable and message are optional
            /// steps before generate.
            /// </summary>
            [LineNumberTable(new byte[] {159, 166, 105})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Generator(Event.Severity severity)
                : base(severity)
            {
            }
        }
    }
}
