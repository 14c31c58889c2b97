using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;
using Container = com.intuit.cg.fs.fps.util.Container;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;switch&gt; element: the first case that matches the input gives the output, and
	/// the default does when none matches (blank without a default). A case matches when the
	/// input equals its select text, or when its boolean expression is true for the input; it
	/// outputs its substitute text, or else its formatters.
	/// </summary>
	public sealed class FmtSwitch : FmtBase
	{
		public const string TAG = "switch";

		/// <summary>
		/// Empty input gives empty output, before any other case or the default is tried.
		/// </summary>
		public static readonly Case EMPTY_CASE = createCase("", "");

		private Container cases;

		private Default switchDefault;

		private FmtSwitch() : base(TAG)
		{
			cases = Containers.list();
		}

		public static Builder builder()
		{
			return new Builder(new FmtSwitch());
		}

		public static FmtSwitch create(params Case[] cases)
		{
			// Cases are added in argument order, and that order becomes their match priority.
			Builder switchBuilder = builder();
			foreach (Case switchCase in cases)
			{
				switchBuilder.switchCase(switchCase);
			}
			return switchBuilder.build();
		}

		public static FmtSwitch create(Default switchDefault, params Case[] cases)
		{
			Builder switchBuilder = builder();
			foreach (Case switchCase in cases)
			{
				switchBuilder.switchCase(switchCase);
			}
			// Set after the cases; a null default means no default, so unmatched input gives a
			// blank result.
			switchBuilder.switchDefault(switchDefault);
			return switchBuilder.build();
		}

		/// <summary>
		/// Input equal to select gives the substitute text.
		/// </summary>
		public static Case createCase(string select, string substitute)
		{
			return (Case)Case.builder().select(select).substitute(substitute).build();
		}

		/// <summary>
		/// Input for which the expression is true gives the formatters' output.
		/// </summary>
		public static Case createCase(FmtExpression expression, params FmtBase[] formatters)
		{
			// The expression decides the match and the formatters, in argument order, make the
			// output.
			Case.Builder builder = Case.builder().expression(expression);
			foreach (FmtBase formatter in formatters)
			{
				builder.formatter(formatter);
			}
			return (Case)builder.build();
		}

		public static Default createDefault(string substitute)
		{
			return (Default)Default.builder().substitute(substitute).build();
		}

		public static Default createDefault(params FmtBase[] formatters)
		{
			Default.Builder builder = Default.builder();
			foreach (FmtBase formatter in formatters)
			{
				builder.formatter(formatter);
			}
			return (Default)builder.build();
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			// The first matching case wins and later cases are never tested, so case order is
			// priority.
			for (int i = 0; i < cases.size(); i++)
			{
				Case switchCase = (Case)cases.get(i);
				if (switchCase.matches(input, inCtx, outCtx))
				{
					return switchCase.format(input, inCtx, outCtx);
				}
			}
			// No match and no default gives a blank result rather than the input.
			return switchDefault != null ? switchDefault.format(input, inCtx, outCtx) : FmtResult.blank();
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

		/// <summary>
		/// Cases are visited first and then the default, the same order getChildElements lists them
		/// in.
		/// </summary>
		public override bool visitChildElements(FmtVisitor visitor)
		{
			for (int i = 0; i < cases.size(); i++)
			{
				if (!((Case)cases.get(i)).accept(visitor))
				{
					return false;
				}
			}
			return switchDefault == null || switchDefault.accept(visitor);
		}

		public override Container getChildElements()
		{
			// The default is appended after all cases in the returned list; add is used for its
			// result.
			return switchDefault == null ? cases.immutable() : cases.add(switchDefault).immutable();
		}

		public sealed class Builder : FmtBase.BaseBuilder
		{
			internal Builder(FmtSwitch product) : base(product)
			{
			}

			public Builder switchCase(Case value)
			{
				// Each call appends a case; duplicates are kept, though only the first of equal
				// cases can ever match.
				return (Builder)with(new Assign(product => ((FmtSwitch)product).cases = ((FmtSwitch)product).cases.add(value)));
			}

			public Builder switchDefault(Default value)
			{
				// A later default replaces an earlier one.
				return (Builder)with(new Assign(product => ((FmtSwitch)product).switchDefault = value));
			}

			public new FmtSwitch build()
			{
				// Freezes the case list as part of build.
				with(new Assign(product => ((FmtSwitch)product).cases = ((FmtSwitch)product).cases.immutable()));
				return (FmtSwitch)base.build();
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				if (Case.TAG.Equals(name))
				{
					return Case.builder().supplyAttributes(atts);
				}
				if (Default.TAG.Equals(name))
				{
					return Default.builder().supplyAttributes(atts);
				}
				return base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				object child = childHandler.build();
				if (child is Case)
				{
					switchCase((Case)child);
				}
				else if (child is Default)
				{
					switchDefault((Default)child);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}
		}

		/// <summary>
		/// A branch of the switch: select and substitute texts, or a boolean expression with
		/// formatters.
		/// </summary>
		public sealed class Case : FmtSequenceBase
		{
			public const string TAG = "case";

			public const string ATTR_SELECT = "select";

			public const string ATTR_SUBSTITUTE = "substitute";

			private string select;

			private string substitute;

			private FmtExpression expression;

			/// <summary>
			/// The tag name is a parameter so a case can be written under another element name; see
			/// builder(string).
			/// </summary>
			private Case(string tagName) : base(tagName)
			{
			}

			public static Builder builder()
			{
				return new Builder(new Case(TAG));
			}

			/// <summary>
			/// A case under another element name (a print job's font override).
			/// </summary>
			public static Builder builder(string tagName)
			{
				return new Builder(new Case(tagName));
			}

			public java.util.Optional getSelect()
			{
				return java.util.Optional.ofNullable(select);
			}

			public java.util.Optional getSubstitute()
			{
				return java.util.Optional.ofNullable(substitute);
			}

			internal bool matches(string input, InputContext inCtx, OutputContext outCtx)
			{
				if (expression != null)
				{
					// Only the exact string "true" counts as a match; any other value, or no value
					// (read as ""), is no match. A case with an expression never compares its
					// select text.
					return "true".Equals(expression.evaluate(input, inCtx, outCtx).getOrElse(""));
				}
				// Null input is compared as "", so a select of "" matches both. A case with
				// neither expression nor select never matches.
				return select != null && select.Equals(input == null ? "" : input);
			}

			public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
			{
				// The substitute wins over the formatters whenever it is set; a substitute of ""
				// gives an empty result, not the formatters' output.
				return substitute != null ? FmtResult.of(substitute) : base.format(input, inCtx, outCtx);
			}

			public override bool accept(FmtVisitor visitor)
			{
				if (!visitor.enter(this))
				{
					return false;
				}
				// The expression is visited before the formatters, so it is written as the first
				// child.
				if (expression != null && !expression.accept(visitor))
				{
					return false;
				}
				if (!visitChildElements(visitor))
				{
					return false;
				}
				return visitor.exit(this);
			}

			public override void collectAttributes(AttributeCollector attributes)
			{
				base.collectAttributes(attributes);
				attributes.addAttribute(ATTR_SELECT, select);
				attributes.addAttribute(ATTR_SUBSTITUTE, substitute);
			}

			public sealed class Builder : FmtSequenceBase.SequenceBuilder
			{
				internal Builder(Case product) : base(product)
				{
				}

				public Builder select(string value)
				{
					return (Builder)with(new Assign(product => ((Case)product).select = value));
				}

				public Builder substitute(string value)
				{
					return (Builder)with(new Assign(product => ((Case)product).substitute = value));
				}

				public Builder expression(FmtExpression value)
				{
					return (Builder)with(new Assign(product => ((Case)product).expression = value));
				}

				public new Builder formatter(FmtBase value)
				{
					base.formatter(value);
					return this;
				}

				public override ContentHandler supplyAttributes(AttributeSupplier atts)
				{
					base.supplyAttributes(atts);
					select(atts.getValue(ATTR_SELECT));
					substitute(atts.getValue(ATTR_SUBSTITUTE));
					return this;
				}

				/// <summary>
				/// A boolean, and or or child element is the case's expression; other children
				/// are its formatters.
				/// </summary>
				public override void endChildElement(ContentHandler childHandler)
				{
					// A second boolean, and or or child replaces the earlier expression.
					object child = childHandler.build();
					if (child is FmtBoolean || child is FmtBooleanGroup)
					{
						expression((FmtExpression)child);
					}
					else if (child is FmtBase)
					{
						formatter((FmtBase)child);
					}
					else
					{
						base.endChildElement(childHandler);
					}
				}
			}
		}

		/// <summary>
		/// The output of a switch when no case matches: its substitute text, or else its
		/// formatters.
		/// </summary>
		public sealed class Default : FmtSequenceBase
		{
			public const string TAG = "default";

			private string substitute;

			private Default() : base(TAG)
			{
			}

			public static Builder builder()
			{
				return new Builder(new Default());
			}

			public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
			{
				// Same rule as a case: a set substitute, even "", hides the formatters.
				return substitute != null ? FmtResult.of(substitute) : base.format(input, inCtx, outCtx);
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

			public override void collectAttributes(AttributeCollector attributes)
			{
				base.collectAttributes(attributes);
				// Reuses the case's attribute name, so a default reads and writes "substitute"
				// just as a case does.
				attributes.addAttribute(Case.ATTR_SUBSTITUTE, substitute);
			}

			public sealed class Builder : FmtSequenceBase.SequenceBuilder
			{
				internal Builder(Default product) : base(product)
				{
				}

				public Builder substitute(string value)
				{
					return (Builder)with(new Assign(product => ((Default)product).substitute = value));
				}

				public new Builder formatter(FmtBase value)
				{
					base.formatter(value);
					return this;
				}

				public override ContentHandler supplyAttributes(AttributeSupplier atts)
				{
					base.supplyAttributes(atts);
					substitute(atts.getValue(Case.ATTR_SUBSTITUTE));
					return this;
				}
			}
		}
	}
}
