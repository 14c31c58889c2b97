/*
 * A formatter step that runs its inherited formatter sequence when it has one and then passes that
 * result to a referenced formatter, whose output is the final result. Instances come from
 * builder(), which tags them "formatter". The Builder's build() will not finish until a reference
 * has been set through resolvedRef(). toRepresentation prints the reference and any sequence as an
 * indented block, and accept() lets a visitor walk the sequence between its enter and exit calls.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	public sealed class FmtResolved : FmtSequenceBase
	{
		public new const string TAG = "formatter";

		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtResolved;>;")]
		public class Builder : FmtSequenceBase.Builder/*<FmtResolved>*/
		{
			[Throws(new string[] { "java.lang.IllegalStateException" })]
			[LineNumberTable(new byte[]
			{
				45
,			146
,			144
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FmtResolved build()
			{
				// Checked here because apply() and toRepresentation() dereference resolvedRef
				// without a null check.
				if (((FmtResolved)this.access()).resolvedRef == null)
				{
					string text = "Resolved referenced not specified.";
					throw new IllegalStateException(text);
				}
				return (FmtResolved)base.build();
			}

			[LineNumberTable(new byte[]
			{
				33
,			105
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal Builder(FmtResolved product)
				: base(product)
			{
			}

			[LineNumberTable(new byte[]
			{
				38
,			113
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FmtResolved.Builder resolvedRef(FmtBase value)
			{
				((FmtResolved)this.access()).resolvedRef = value;
				return this;
			}
		}

		/// <summary>
		/// Formatter whose output is the final result of apply().
		/// </summary>
		internal FmtBase resolvedRef;

		[LineNumberTable(new byte[]
		{
			159
,			168
,			105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal FmtResolved(string tagName)
			: base(tagName)
		{
		}

		[LineNumberTable(21)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new static FmtResolved.Builder builder()
		{
			return new FmtResolved.Builder(new FmtResolved(FmtResolved.TAG));
		}

		public virtual FmtBase getResolvedRef()
		{
			return this.resolvedRef;
		}

		[LineNumberTable(new byte[]
		{
			159
,			133
,			106
,			162
,
			136
,			223
,			19
		})]
		[Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override StringBuilder apply(CharSequence input, StringBuilder output, FmtContext context)
		{
			CharSequence current = input;
			if (this.hasFormatters())
			{
				StringBuilder intermediate = new StringBuilder();
				// The sequence writes into a scratch builder so its result becomes input for
				// resolvedRef instead of landing in the caller's output. With no formatters, the
				// original input passes straight through.
				current = CharSequence.Cast(base.apply(current, intermediate, context).toString());
			}
			return this.resolvedRef.apply(current, output, context);
		}

		[LineNumberTable(new byte[]
		{
			2
,			114
,			108
,			135
,			113
,			109
,
			136
,			103
,			113
,			136
,			103
,			103
,			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override FmtRepresentation toRepresentation(FmtRepresentation rep)
		{
			// Writes the tag, then a braced block. The indented body holds the reference under a
			// "reference" label and, if there are formatters, their rendering under an "input"
			// label. The raiseIndent after the last eol() pulls the closing brace back to the
			// outer depth.
			rep.literal(this.getTagName()).eol();
			rep.lbrace().eol();
			rep.indent();
			rep.literal("reference").eol();
			this.resolvedRef.toRepresentation(rep);
			if (this.hasFormatters())
			{
				rep.eol();
				rep.literal("input").eol();
				base.toRepresentation(rep);
			}
			rep.eol();
			rep.raiseIndent();
			rep.rbrace();
			return rep;
		}

		[LineNumberTable(new byte[]
		{
			22
,			137
,			136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(FmtVisitor visitor)
		{
			// The sequence is visited only if enter() returns true; exit() runs in both cases, and
			// its answer is returned.
			if (visitor.enter(this))
			{
				base.accept(visitor);
			}
			return visitor.exit(this);
		}

		[HideFromJava]
		[NameSig("toRepresentation", "(Lcom.intuit.cg.fs.fps.ml.formatter.FmtRepresentation;)Lcom.intuit.cg.fs.fps.ml.formatter.FmtRepresentation;")]
		public virtual object toRepresentation(object rep)
		{
			// Untyped overload that casts and forwards to the typed version; an argument of
			// another type fails at the cast.
			return this.toRepresentation((FmtRepresentation)rep);
		}
	}
}
