using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;cascade&gt; element: its steps run one after another, each on the text the step
	/// before it gave; the first step gets the input. A blank or failed step ends the cascade with
	/// that result.
	/// </summary>
	public sealed class FmtCascade : FmtBase
	{
		public const string TAG = "cascade";

		private Container steps;

		private FmtCascade() : base(TAG)
		{
			steps = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new FmtCascade());
		}

		/// <summary>
		/// Steps are added in argument order, which is the order they run in.
		/// </summary>
		public static FmtCascade create(params Step[] steps)
		{
			Builder cascade = builder();
			foreach (Step step in steps)
			{
				cascade.step(step);
			}
			return cascade.build();
		}

		public static Step createStep(params FmtBase[] formatters)
		{
			Step.Builder builder = Step.builder();
			foreach (FmtBase formatter in formatters)
			{
				builder.formatter(formatter);
			}
			return builder.build();
		}

		public static Step createStep(java.lang.Iterable formatters)
		{
			Step.Builder builder = Step.builder();
			builder.formatters(formatters);
			return builder.build();
		}

		public Container getSteps()
		{
			return steps;
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			// With no steps the input comes back unchanged as the result.
			if (steps.isEmpty())
			{
				return FmtResult.of(input);
			}
			// Only the first step sees the raw input; with three steps, step 2 formats step 1's
			// text and step 3 formats step 2's.
			FmtResult result = ((Step)steps.get(0)).format(input, inCtx, outCtx);
			for (int i = 1; i < steps.size(); i++)
			{
				// The step is wrapped, not called, so flatMapAsText decides whether it runs on the
				// text so far.
				result = result.flatMapAsText(new NextStep((Step)steps.get(i), inCtx, outCtx));
			}
			return result;
		}

		public override bool accept(FmtVisitor visitor)
		{
			if (!visitor.enter(this))
			{
				return false;
			}
			if (!visitChildElements(visitor))
			{
				return false;
			}
			return visitor.exit(this);
		}

		public override bool visitChildElements(FmtVisitor visitor)
		{
			for (int i = 0; i < steps.size(); i++)
			{
				if (!((Step)steps.get(i)).accept(visitor))
				{
					return false;
				}
			}
			return true;
		}

		public override Container getChildElements()
		{
			// A read-only view, so steps can be added only through the builder.
			return steps.immutable();
		}

		/// <summary>
		/// Holds the cascade's contexts, so every step formats with the same contexts as the first.
		/// </summary>
		private sealed class NextStep : java.util.function.Function
		{
			private readonly Step step;
			private readonly InputContext inCtx;
			private readonly OutputContext outCtx;

			internal NextStep(Step step, InputContext inCtx, OutputContext outCtx)
			{
				this.step = step;
				this.inCtx = inCtx;
				this.outCtx = outCtx;
			}

			public object apply(object text)
			{
				return step.format((string)text, inCtx, outCtx);
			}
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtCascade product) : base(product)
			{
			}

			public Builder step(Step value)
			{
				// The container that add returns is stored back, so the cascade keeps whatever add
				// gives.
				return (Builder)with(new Assign(product => ((FmtCascade)product).steps = ((FmtCascade)product).steps.add(value)));
			}

			public new FmtCascade build()
			{
				return (FmtCascade)base.build();
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// A step child gets its own builder; any other child is left to the base handling.
				return Step.TAG.Equals(name) ? Step.builder().supplyAttributes(atts) : base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				object child = childHandler.build();
				// Only a built Step joins the cascade; other children go to the base.
				if (child is Step)
				{
					step((Step)child);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}
		}

		/// <summary>
		/// One step of a cascade: a sequence of formatters.
		/// </summary>
		public sealed class Step : FmtSequenceBase
		{
			public const string TAG = "step";

			private Step() : base(TAG)
			{
			}

			public static Builder builder()
			{
				return new Builder(new Step());
			}

			public override bool accept(FmtVisitor visitor)
			{
				if (!visitor.enter(this))
				{
					return false;
				}
				if (!visitChildElements(visitor))
				{
					return false;
				}
				return visitor.exit(this);
			}

			public sealed class Builder : FmtSequenceBase.SequenceBuilder
			{
				internal Builder(Step product) : base(product)
				{
				}

				public new Builder formatter(FmtBase value)
				{
					base.formatter(value);
					return this;
				}

				public new Step build()
				{
					return (Step)base.build();
				}
			}
		}
	}
}
