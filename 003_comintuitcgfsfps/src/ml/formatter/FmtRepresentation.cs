/*
 * Builds a text rendering of formatter objects by appending fragments to one StringBuilder through
 * chained calls that return the same instance. Indentation is kept as a depth counter. indent()
 * raises it and writes a tab; eol() writes a newline plus one tab per level; raiseIndent() lowers
 * it and removes the trailing tab, so nested blocks line up. Objects implementing Has write
 * themselves through from(), and fromSingleton and fromGroup wrap them in braces on their own
 * indented lines. The finished text is read with toString().
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	[NonNestedInnerClass("com.intuit.cg.fs.fps.ml.formatter.FmtRepresentation$Has")]
	public partial class FmtRepresentation : Object
	{
		/// <summary>
		/// Holds all output; every append helper writes here, and trim() shortens it in place.
		/// </summary>
		private StringBuilder builder;

		/// <summary>
		/// Number of tabs eol() writes after each newline. It never goes below zero, because
		/// raiseIndent() refuses to decrement at zero.
		/// </summary>
		private int indentDepth;

		[LineNumberTable(new byte[]
		{
			159
,			156
,			232
,			76
,			107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FmtRepresentation()
		{
			this.builder = new StringBuilder();
			this.indentDepth = 0;
		}

		[LineNumberTable(304)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return this.builder.toString();
		}

		[LineNumberTable(56)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation eol()
		{
			// The newline comes first so the tabs from applyIndent start the next line; at depth 2
			// this appends a newline and then two tabs.
			return this.literal("\n").applyIndent();
		}

		[LineNumberTable(238)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation lbrace()
		{
			return this.literal("{");
		}

		[LineNumberTable(new byte[]
		{
			159
,			184
,			159
,			9
,			176
,			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation indent()
		{
			// Allowed only at the very start or right after a newline or tab, so the new tab stays
			// leading whitespace. For example, after eol() at depth 1 the text ends in a tab, the
			// check passes, depth becomes 2 and a second tab is written.
			if (this.builder.length() > 0 && !this.endsWith("\n") && !this.endsWith("\t"))
			{
				string text = "indet() must be called on empty representation or after eol() or after tab().";
				throw new IllegalStateException(text);
			}
			this.indentDepth++;
			return this.tab();
		}

		[LineNumberTable(107)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation from(Has content)
		{
			return content.toRepresentation(this);
		}

		[LineNumberTable(226)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation comma()
		{
			return this.literal(",");
		}

		[LineNumberTable(new byte[]
		{
			28
,			149
,			176
,			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation raiseIndent()
		{
			// Needs a trailing tab to remove and a positive depth. After eol() at depth 2 the line
			// ends in two tabs; this leaves depth 1 and one tab, so a following rbrace() sits one
			// level out.
			if (!this.endsWith("\t") || this.indentDepth == 0)
			{
				string text = "raiseIindet() must be called after eol() with indent depth greater than 1.";
				throw new IllegalStateException(text);
			}
			this.indentDepth--;
			return this.trim("\t");
		}

		[LineNumberTable(262)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation rbrace()
		{
			return this.literal("}");
		}

		[LineNumberTable(89)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool endsWith(string value)
		{
			// lastIndexOf finds the rightmost occurrence, and it counts only if it ends exactly at
			// the builder's length. For text "a" plus a newline, checking for a newline gives
			// index 1, and 1 + 1 equals the length 2.
			int index = this.builder.lastIndexOf(value);
			return index >= 0 && index + value.Length == this.builder.length();
		}

		[LineNumberTable(292)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation tab()
		{
			return this.literal("\t");
		}

		[LineNumberTable(new byte[]
		{
			101
,			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation literal(object value)
		{
			// Every other append helper routes through here, so all output is the string form of
			// the given value.
			this.builder.append(Object.instancehelper_toString(value));
			return this;
		}

		[LineNumberTable(new byte[]
		{
			11
,			139
,			7
,			198
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FmtRepresentation applyIndent()
		{
			// Called by eol() so the new line starts at the current depth.
			for (int i = 0; i < this.indentDepth; i++)
			{
				this.tab();
			}
			return this;
		}

		[LineNumberTable(new byte[]
		{
			44
,			137
,			157
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation trim(string suffix)
		{
			// Cuts only when the suffix is actually present, so other trailing characters are
			// never removed.
			if (this.endsWith(suffix))
			{
				this.builder.setLength(this.builder.length() - suffix.Length);
			}
			return this;
		}

		[LineNumberTable(162)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation literalIfNotNull(object value)
		{
			return (value != null) ? this.literal(value) : this;
		}

		[LineNumberTable(298)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation tic()
		{
			return this.literal("'");
		}

		[LineNumberTable(185)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation text(object value)
		{
			// Wraps the value in single quotes, so text("abc") appends 'abc'.
			return this.tic().literal(value).tic();
		}

		[LineNumberTable(195)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation textIfNotNull(object value)
		{
			return (value != null) ? this.text(value) : this;
		}

		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FmtRepresentation create()
		{
			return new FmtRepresentation();
		}

		[LineNumberTable(new byte[]
		{
			66
,			131
,			136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation fromIfNotNull(Has content)
		{
			// Unlike from(), the result of toRepresentation is ignored and this instance is
			// returned; null content adds nothing.
			if (content != null)
			{
				content.toRepresentation(this);
			}
			return this;
		}

		[LineNumberTable(new byte[]
		{
			75
,			108
,			119
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation fromSingleton(Has content)
		{
			// Puts the brace, the indented content and the closing brace on separate lines. At
			// depth 0 with content X the trace is: "{", newline, depth 1 and a tab, X, newline and
			// a tab, then raiseIndent drops the tab, then "}".
			this.lbrace().eol();
			this.indent().from(content).eol()
				.raiseIndent();
			return this.rbrace();
		}

		[Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container<+Lcom/intuit/cg/fs/fps/ml/formatter/FmtRepresentation$Has;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtRepresentation;")]
		[LineNumberTable(new byte[]
		{
			82
,			108
,			120
,			139
,			108
,			243
,			61
,			230
,
			69
,			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation fromGroup(Container/*<? extends FmtRepresentation.Has>*/ collection)
		{
			// Same layout as fromSingleton, with items separated by a comma and a line break. The
			// first item is written before the loop so commas fall only between items; items A and
			// B at depth 0 give "{", tab A comma, tab B, "}" on four lines.
			this.lbrace().eol();
			this.indent().from((Has)collection.get(0));
			for (int i = 1; i < collection.size(); i++)
			{
				this.comma().eol();
				this.from((Has)collection.get(i));
			}
			this.eol();
			return this.raiseIndent().rbrace();
		}

		[LineNumberTable(175)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation literalIfNotDefault(object value, object default_)
		{
			// Appends nothing when default_ reports equal to value; otherwise it falls through to
			// the null check.
			return (!Object.instancehelper_equals(default_, value)) ? this.literalIfNotNull(value) : this;
		}

		[LineNumberTable(208)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation textIfNotDefault(object value, object default_)
		{
			return (!Object.instancehelper_equals(default_, value)) ? this.textIfNotNull(value) : this;
		}

		[LineNumberTable(214)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation number(int value)
		{
			return this.literal(Integer.toString(value));
		}

		[LineNumberTable(220)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation colon()
		{
			return this.literal(":");
		}

		[LineNumberTable(232)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation dot()
		{
			return this.literal(".");
		}

		[LineNumberTable(244)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation lbracket()
		{
			return this.literal("[");
		}

		[LineNumberTable(250)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation lparen()
		{
			return this.literal("(");
		}

		[LineNumberTable(256)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation quote()
		{
			return this.literal("\"");
		}

		[LineNumberTable(268)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation rbracket()
		{
			return this.literal("]");
		}

		[LineNumberTable(274)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation rparen()
		{
			return this.literal(")");
		}

		[LineNumberTable(280)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation space()
		{
			return this.literal(" ");
		}

		[LineNumberTable(286)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FmtRepresentation star()
		{
			return this.literal("*");
		}
	}
}
