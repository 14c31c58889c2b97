/*
 * Writes JSON text to a java.io.Writer, either compact or pretty-printed with a newline and two
 * spaces per nesting level. Element types call back into the matching append overload through
 * writeTo, reached via dispatch, so objects and arrays recurse through the shared private
 * append(begin, container, end) while depth tracks the nesting. Single-character and text writes
 * run as small ThrowingRunnable actions wrapped with a factory that builds JsonDocumentException
 * from the thrown exception; escape catches IOException itself. Each finished object or array
 * flushes the writer, and close, also reached through Dispose, closes the underlying writer.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

using j = java.@lang;
using g = java.util;
using io = java.io;
using fn = java.util.function;

using util = com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml.json
{
	[Implements(new string[]
	{
		"java.io.Closeable",
		"java.io.Flushable"
	})]
	public partial class JsonWriter : j.Object, io.Closeable, j.AutoCloseable, io.Flushable
	{
		// The destination of every write; close closes it, and the OutputStream constructors wrap
		// the stream in a UTF-8 OutputStreamWriter.
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private io.Writer writer;

		// When false, newLineIfPretty and spaceIfPretty write nothing and output is compact.
		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private bool pretty;

		// Current nesting level used for indentation; only the private container append changes
		// it, raising it on entry and lowering it before the closing token, so it returns to its
		// prior value after each container.
		private int depth;

		[LineNumberTable(new byte[]
		{
			159, 190, 114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void append(JsonObject value)
		{
			this.append('{', value.getMembers(), '}');
		}

		[LineNumberTable(new byte[]
		{
			160, 64, 127, 14
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void close()
		{
			// The null check runs first, so a null writer fails here instead of inside the wrapped
			// action.
			io.Writer target = this.writer;
			g.Objects.requireNonNull(target);
			util.ThrowingRunnable.wrap(new CloseAction(target), new DocumentExceptionFactory()).run();
		}

		[LineNumberTable(new byte[]
		{
			65, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void append(JsonElement value)
		{
			// Writes the element's toString() unescaped, so that text must already be valid JSON.
			this.append(j.Object.instancehelper_toString(value));
		}

		[LineNumberTable(new byte[]
		{
			159, 133, 66, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JsonWriter(io.Writer writer, bool pretty)
		{
			this.writer = writer;
			this.pretty = pretty;
		}

		/// <summary>
		/// Writes the JSON text to the stream as UTF-8.
		/// </summary>
		public JsonWriter(io.OutputStream os, bool pretty) : this(new io.OutputStreamWriter(os, global::java.nio.charset.StandardCharsets.UTF_8), pretty)
		{
		}

		[Signature("(CLcom/intuit/cg/fs/fps/util/Container<+Lcom/intuit/cg/fs/fps/ml/json/JsonElement;>;C)V")]
		[LineNumberTable(new byte[]
		{
			159, 112, 68, 103, 139, 153, 114, 141, 104, 108,
			243, 60, 232, 71, 153, 103, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void append(char begin, util.Container value, char end)
		{
			// Example with pretty on and depth 0: elements e1, e2 give "[", "\n  e1", ",\n  e2",
			// "\n]"; compact gives "[e1,e2]"; an empty container gives "[]" with no newline and no
			// depth change.
			this.append(begin);
			bool @bool = value.isEmpty();
			if (!@bool)
			{
				this.depth++;
				this.newLineIfPretty(this.depth);
				// The first element is written before the loop so a comma goes only between
				// elements, never after the last one.
				this.dispatch((JsonElement)value.get(0));
				for (int i = 1; i < value.size(); i++)
				{
					this.append(',');
					this.newLineIfPretty(this.depth);
					this.dispatch((JsonElement)value.get(i));
				}
				this.depth--;
				this.newLineIfPretty(this.depth);
			}
			this.append(end);
			// Runs for every container, nested ones too, so output reaches the writer after each
			// closing token.
			this.flush();
		}

		[LineNumberTable(new byte[]
		{
			159, 185, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dispatch(JsonElement value)
		{
			// The element chooses the append overload through its writeTo override.
			value.writeTo(this);
		}

		[LineNumberTable(new byte[]
		{
			159, 107, 98, 127, 3
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void append(char token)
		{
			util.ThrowingRunnable.wrap(new AppendCharAction(this, token), new DocumentExceptionFactory()).run();
		}

		[LineNumberTable(new byte[]
		{
			101, 136, 138
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void spaceIfPretty()
		{
			// Used between a member's colon and its value.
			if (this.pretty)
			{
				this.append(' ');
			}
		}

		[LineNumberTable(new byte[]
		{
			25, 142, 104, 191, 57, 127, 2, 133, 127, 2,
			133, 127, 2, 133, 127, 2, 133, 127, 2, 130,
			127, 2, 130, 127, 2, 162, 237, 36, 251, 99,
			226, 61, 130, 141
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual void escape(string value)
		{
			try
			{
				// Only backspace, tab, newline, form feed, carriage return, quote and backslash
				// get escapes; every other char is written as is, so a"b becomes a\"b.
				for (int i = 0; i < value.Length; i++)
				{
					char c = value[i];
					switch (c)
					{
						case '\b':
							this.writer.append(j.CharSequence.Cast("\\b"));
							break;
						case '\t':
							this.writer.append(j.CharSequence.Cast("\\t"));
							break;
						case '\n':
							this.writer.append(j.CharSequence.Cast("\\n"));
							break;
						case '\f':
							this.writer.append(j.CharSequence.Cast("\\f"));
							break;
						case '\r':
							this.writer.append(j.CharSequence.Cast("\\r"));
							break;
						case '"':
							this.writer.append(j.CharSequence.Cast("\\\""));
							break;
						case '\\':
							this.writer.append(j.CharSequence.Cast("\\\\"));
							break;
						default:
							this.writer.append(c);
							break;
					}
				}
			}
			catch (io.IOException ex)
			{
				// Writes go to the writer directly rather than through append(char), so the
				// IOException is wrapped here into JsonDocumentException.
				throw new JsonDocumentException(ex);
			}
		}

		[LineNumberTable(new byte[]
		{
			96, 127, 3
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void append(string text)
		{
			// Writes the text unescaped; JsonString values go through escape instead.
			util.ThrowingRunnable.wrap(new AppendTextAction(this, text), new DocumentExceptionFactory()).run();
		}

		[LineNumberTable(new byte[]
		{
			108, 136, 104, 134, 104, 232, 61, 230, 70
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void newLineIfPretty(int depth)
		{
			// The parameter shadows the depth field; depth 2 writes "\n" then four spaces.
			bool flag = this.pretty;
			if (flag)
			{
				this.append('\n');
				for (int i = 0; i < depth; i++)
				{
					this.append(' ');
					this.append(' ');
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			122, 127, 14
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void flush()
		{
			// The same null check and wrapping as close, applied to flush.
			io.Writer target = this.writer;
			g.Objects.requireNonNull(target);
			util.ThrowingRunnable.wrap(new FlushAction(target), new DocumentExceptionFactory()).run();
		}

		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		[LineNumberTable(141)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void writeChar(char token)
		{
			// Raw write with no wrapping; only AppendCharAction calls it.
			this.writer.append(token);
		}

		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		[LineNumberTable(146)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void writeText(string text)
		{
			// Raw write with no wrapping; only AppendTextAction calls it.
			this.writer.append(j.CharSequence.Cast(text));
		}

		[LineNumberTable(new byte[]
		{
			159, 169, 106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JsonWriter(io.OutputStream os) : this(os, false)
		{
		}

		[LineNumberTable(new byte[]
		{
			3, 108, 104, 102, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void append(JsonMember value)
		{
			// The key is dispatched as an element, so a JsonString key comes out quoted and
			// escaped; pretty output gives "a": 1 and compact gives "a":1.
			this.dispatch(value.getKey());
			this.append(':');
			this.spaceIfPretty();
			this.dispatch(value.getValue());
		}

		[LineNumberTable(new byte[]
		{
			11, 114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void append(JsonArray value)
		{
			// Same layout as objects, with square brackets around the elements.
			this.append('[', value.getElements(), ']');
		}

		[LineNumberTable(new byte[]
		{
			16, 104, 108, 106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void append(JsonString value)
		{
			this.append('"');
			// Only the text between the quotes is escaped; the quotes themselves are written
			// plainly.
			this.escape(value.getText());
			this.append('"');
		}

		void System.IDisposable.Dispose()
		{
			// Lets a C# using block close the writer.
			this.close();
		}

		// Deferred single-character write, run through ThrowingRunnable wrapping.
		private sealed class AppendCharAction : util.ThrowingRunnable
		{
			private readonly JsonWriter owner;

			private readonly char token;

			internal AppendCharAction(JsonWriter owner, char token)
			{
				this.owner = owner;
				this.token = token;
			}

			public void runThrows()
			{
				this.owner.writeChar(this.token);
			}

			public void run()
			{
				util.ThrowingRunnable.__DefaultMethods.run(this);
			}

			public void runOrRethrowAs(fn.Function exceptionFactory)
			{
				util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionFactory);
			}
		}

		// Builds JsonDocumentException from the exception handed over by the wrapped actions.
		private sealed class DocumentExceptionFactory : fn.Function
		{
			internal DocumentExceptionFactory()
			{
			}

			public object apply(object value)
			{
				return new JsonDocumentException((j.Exception)value);
			}

			public fn.Function compose(fn.Function before)
			{
				return fn.Function.__DefaultMethods.compose(this, before);
			}

			public fn.Function andThen(fn.Function after)
			{
				return fn.Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Deferred text write, run through ThrowingRunnable wrapping.
		private sealed class AppendTextAction : util.ThrowingRunnable
		{
			private readonly JsonWriter owner;

			private readonly string text;

			internal AppendTextAction(JsonWriter owner, string text)
			{
				this.owner = owner;
				this.text = text;
			}

			public void runThrows()
			{
				this.owner.writeText(this.text);
			}

			public void run()
			{
				util.ThrowingRunnable.__DefaultMethods.run(this);
			}

			public void runOrRethrowAs(fn.Function exceptionFactory)
			{
				util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionFactory);
			}
		}

		// Flushes the captured writer when run.
		private sealed class FlushAction : util.ThrowingRunnable
		{
			private readonly io.Writer target;

			internal FlushAction(io.Writer target)
			{
				this.target = target;
			}

			public void runThrows()
			{
				this.target.flush();
			}

			public void run()
			{
				util.ThrowingRunnable.__DefaultMethods.run(this);
			}

			public void runOrRethrowAs(fn.Function exceptionFactory)
			{
				util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionFactory);
			}
		}

		// Closes the captured writer when run.
		private sealed class CloseAction : util.ThrowingRunnable
		{
			private readonly io.Writer target;

			internal CloseAction(io.Writer target)
			{
				this.target = target;
			}

			public void runThrows()
			{
				this.target.close();
			}

			public void run()
			{
				util.ThrowingRunnable.__DefaultMethods.run(this);
			}

			public void runOrRethrowAs(fn.Function exceptionFactory)
			{
				util.ThrowingRunnable.__DefaultMethods.runOrRethrowAs(this, exceptionFactory);
			}
		}
	}
}
