/*
 * Defines a visitable as a predicate over a visitor: test and accept each take a visitor-typed
 * argument and return a bool. The chain helpers turn several visitables into one Consumer.
 * ChainConsumer holds a stream, and on accept it runs acceptUntilFalse. That method maps each
 * visitable through AcceptFunction to a Boolean, filters with EqualsPredicate for FALSE, and calls
 * findFirst, so the lazy stream stops at the first refusal.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.util;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.util
{
	[ImplementsAttribute(new string[] { "java.util.function.Predicate" })]
	[global::java.lang.FunctionalInterfaceAttribute(new object[] { 64, "Ljava/lang/FunctionalInterface;" })]
	[Signature("<V:Ljava/lang/Object;>Ljava/lang/Object;Ljava/util/function/Predicate<TV;>;")]
	public partial interface Visitable : global::java.util.function.Predicate
	{
		[Modifiers(Modifiers.Public)]
		[Signature("(TV;)Z")]
		bool test(object visitor);
	
		[Signature("(TV;)Z")]
		bool accept(object obj);

		/// <summary>
		/// A visitor for the visitables in turn: each accepts it until one refuses.
		/// </summary>
		public static global::java.util.function.Consumer chain(global::java.util.stream.Stream visitables)
		{
			// Nothing is visited here; the stream is traversed later, inside the consumer's
			// accept.
			return new ChainConsumer(visitables);
		}

		public static global::java.util.function.Consumer chain(params global::com.intuit.cg.fs.fps.util.Visitable[] visitables)
		{
			// An empty array gives an empty stream, so the resulting consumer does nothing.
			return chain(global::java.util.stream.Stream.of(visitables));
		}

		/// <summary>
		/// A consumer already takes the visitor whole, so it is its own chain.
		/// </summary>
		public static global::java.util.function.Consumer chain(global::java.util.function.Consumer visitor)
		{
			// Returned unchanged, so chaining a single consumer adds no wrapper.
			return visitor;
		}

		[HideFromJava]
		public static class __Methods
		{
			/// <summary>
			/// Static forwards to the interface's chain overloads.
			/// </summary>
			public static global::java.util.function.Consumer chain(global::java.util.stream.Stream b)
			{
				return Visitable.chain(b);
			}

			public static global::java.util.function.Consumer chain(global::com.intuit.cg.fs.fps.util.Visitable[] b)
			{
				return Visitable.chain(b);
			}

			public static global::java.util.function.Consumer chain(global::java.util.function.Consumer b)
			{
				return global::com.intuit.cg.fs.fps.util.Visitable.chain(b);
			}
		}

		// Keeps one stream and passes it, with each visitor it receives, to acceptUntilFalse.
		private sealed class ChainConsumer : global::java.util.function.Consumer
		{
			private readonly global::java.util.stream.Stream stream;

			internal ChainConsumer(global::java.util.stream.Stream stream)
			{
				this.stream = stream;
			}

			public void accept(object visitor)
			{
				global::com.intuit.cg.fs.fps.util.Visitable.VisitableLambdas.acceptUntilFalse(this.stream, visitor);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Adapts one visitor into a Function from a visitable to its boxed accept result; the
		// element is cast to Visitable, so stream elements must implement it.
		private sealed class AcceptFunction : global::java.util.function.Function
		{
			private readonly object visitor;

			internal AcceptFunction(object visitor)
			{
				this.visitor = visitor;
			}

			public object apply(object visitable)
			{
				return global::com.intuit.cg.fs.fps.util.Visitable.VisitableLambdas.acceptVisitor(this.visitor, (global::com.intuit.cg.fs.fps.util.Visitable)visitable);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class EqualsPredicate : global::java.util.function.Predicate
		{
			private readonly global::java.lang.Boolean expected;

			internal EqualsPredicate(global::java.lang.Boolean expected)
			{
				this.expected = expected;
			}

			public bool test(object result)
			{
				// Compares with Boolean.equals, so with FALSE it matches only a false result, and
				// true results pass by.
				return this.expected.equals((global::java.lang.Boolean)result);
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		private static partial class VisitableLambdas
		{
			[LineNumberTable(43)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.lang.Boolean acceptVisitor(object visitor, global::com.intuit.cg.fs.fps.util.Visitable visitable)
			{
				// Boxes the primitive result so it can flow through the stream as an object.
				return global::java.lang.Boolean.valueOf(visitable.accept(visitor));
			}

			internal static void acceptUntilFalse(global::java.util.stream.Stream visitables, object visitor)
			{
				// Example: for visitables A, B, C where A returns true and B returns false, A and
				// B are visited, B's FALSE passes the filter, findFirst stops, and C is never
				// visited. If all return true, every visitable is visited and the empty result is
				// discarded. An empty stream visits nothing.
				visitables.map(new AcceptFunction(visitor)).filter(new EqualsPredicate(global::java.lang.Boolean.FALSE)).findFirst();
			}
		}
	}
}
