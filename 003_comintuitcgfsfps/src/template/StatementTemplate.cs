/*
 * Wraps an FpsStatement and exposes its type, location, anchor and selector, with location falling
 * back to a fixed constant. The static helpers combine maps of statements keyed by type and differ
 * in who wins a clash. overrideStatements and overrideOrAddStatement let the new statement win,
 * while addIfAbsent keeps the existing one. When there is work to do, each helper copies the input
 * into a new HashMap instead of changing it. Its early-exit branches return the caller's own map
 * or an immutable singleton, so a caller must not assume the result can be modified.
 */
using System.Runtime.CompilerServices;
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util.stream;

namespace com.intuit.cg.fs.fps.template
{
	public class StatementTemplate : java.lang.Object
	{
		private com.intuit.cg.fs.fps.ml.FpsStatement statement;

		[SignatureAttribute("(Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/StatementTemplate;>;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/StatementTemplate;>;)Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/StatementTemplate;>;")]
		[LineNumberTable(new byte[] { 
			41, 136, 130, 136, 201, 103, 145
		})]
		public static java.util.Map overrideStatements(java.util.Map statements, java.util.Map newStatements)
		{
			// Returns the same instance, not a copy, so changes to the result also reach the
			// caller's map.
			if (newStatements.isEmpty())
			{
				return statements;
			}
			if (statements.isEmpty())
			{
				// A copy, so the result is a separate, modifiable map.
				return new java.util.HashMap(newStatements);
			}
			java.util.HashMap hashMap = new java.util.HashMap(statements);
			// Keys come from newStatements' own keys, not from getType(). Example: {A:a1,B:b1}
			// merged with {B:b2,C:c2} gives {A:a1,B:b2,C:c2}.
			newStatements.forEach(new StatementTemplate.MergeIntoConsumer(hashMap));
			return hashMap;
		}

		[LineNumberTable((ushort)29)]
		public virtual string getType()
		{
			return statement.getType();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static StatementTemplate newStatementFor(StatementTemplate newStatement, string type)
		{
			// Ignores the key and returns the captured statement.
			return newStatement;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable((ushort)103)]
		private static void mergeStatement(java.util.Map target, string type, StatementTemplate newStatement)
		{
			// Map.merge inserts when the type is absent and otherwise replaces the old value. A
			// null newStatement makes merge throw NullPointerException.
			target.merge(type, newStatement, new StatementTemplate.PreferNewFunction());
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static StatementTemplate preferNew(StatementTemplate oldStatement, StatementTemplate newStatement)
		{
			// Returning the new value makes the incoming map win every clash. Because this is
			// never null for a non-null input, merge removes no entry.
			return newStatement;
		}

		[LineNumberTable(new byte[] { 159, 165, 104, 103 })]
		public StatementTemplate(com.intuit.cg.fs.fps.ml.FpsStatement statement)
		{
			this.statement = statement;
		}

		[LineNumberTable((ushort)34)]
		public virtual com.intuit.cg.fs.fps.ml.FpsStatementLocation getLocation()
		{
			// An absent location falls back to FpsStatementLocation.krg, so callers never receive
			// an Optional here.
			return (com.intuit.cg.fs.fps.ml.FpsStatementLocation)statement.getLocation().orElse(com.intuit.cg.fs.fps.ml.FpsStatementLocation.krg);
		}

		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsStatementAnchor;>;")]
		[LineNumberTable((ushort)39)]
		public virtual java.util.Optional getAnchor()
		{
			return statement.getAnchor();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[LineNumberTable((ushort)44)]
		public virtual java.util.Optional getSelector()
		{
			return statement.getSelector();
		}

		[LineNumberTable((ushort)50)]
		public override string toString()
		{
			return statement.toString();
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/StatementTemplate;>;Lcom/intuit/cg/fs/fps/template/StatementTemplate;)Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/StatementTemplate;>;")]
		[LineNumberTable(new byte[] { 5, 131, 130, 136, 207, 103, 120 })]
		public static java.util.Map addIfAbsent(java.util.Map statements, StatementTemplate newStatement)
		{
			// A null statement leaves the input unchanged and returns that same instance.
			if (newStatement == null)
			{
				return statements;
			}
			if (statements.isEmpty())
			{
				// singletonMap is immutable, unlike the HashMap returned by the other branch.
				return java.util.Collections.singletonMap(newStatement.getType(), newStatement);
			}
			// computeIfAbsent stores the new statement only when its type is missing; an existing
			// entry for that type is kept.
			java.util.HashMap hashMap = new java.util.HashMap(statements);
			((java.util.Map)hashMap).computeIfAbsent(newStatement.getType(), new StatementTemplate.NewStatementFunction(newStatement));
			return hashMap;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/StatementTemplate;>;Lcom/intuit/cg/fs/fps/template/StatementTemplate;)Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/template/StatementTemplate;>;")]
		[LineNumberTable(new byte[] { 23, 131, 130, 136, 207, 103, 110 })]
		public static java.util.Map overrideOrAddStatement(java.util.Map statements, StatementTemplate newStatement)
		{
			if (newStatement == null)
			{
				return statements;
			}
			if (statements.isEmpty())
			{
				return java.util.Collections.singletonMap(newStatement.getType(), newStatement);
			}
			// put replaces any existing statement of the same type, the opposite rule to
			// addIfAbsent.
			java.util.HashMap hashMap = new java.util.HashMap(statements);
			((java.util.Map)hashMap).put(newStatement.getType(), newStatement);
			return hashMap;
		}

		/// <summary>
		/// Feeds each entry of the incoming map into mergeStatement on the captured target map.
		/// </summary>
		private sealed class MergeIntoConsumer : java.util.function.BiConsumer
		{
			private readonly java.util.Map target;

			internal MergeIntoConsumer(java.util.Map target)
			{
				this.target = target;
			}

			public void accept(object type, object newStatement)
			{
				StatementTemplate.mergeStatement(target, (string)type, (StatementTemplate)newStatement);
			}

			[SpecialName]
			public java.util.function.BiConsumer andThen(java.util.function.BiConsumer after)
			{
				return java.util.function.BiConsumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Supplies the captured statement for computeIfAbsent, whatever key is passed.
		/// </summary>
		private sealed class NewStatementFunction : java.util.function.Function
		{
			private readonly StatementTemplate newStatement;

			internal NewStatementFunction(StatementTemplate newStatement)
			{
				this.newStatement = newStatement;
			}

			public object apply(object type)
			{
				return StatementTemplate.newStatementFor(newStatement, (string)type);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Remapping rule for merge that always keeps the newer statement.
		/// </summary>
		private sealed class PreferNewFunction : java.util.function.BiFunction
		{
			internal PreferNewFunction()
			{
			}

			public object apply(object oldStatement, object newStatement)
			{
				return StatementTemplate.preferNew((StatementTemplate)oldStatement, (StatementTemplate)newStatement);
			}

			[SpecialName]
			public java.util.function.BiFunction andThen(java.util.function.Function after)
			{
				return java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
