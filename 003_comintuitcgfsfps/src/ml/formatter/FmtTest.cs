using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The &lt;test&gt; element of a formatter sequence: formatting its input must give its
	/// expected text. FmtTestRunner runs the tests and collects the failures.
	/// </summary>
	public sealed class FmtTest : DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		public const string TAG = "test";

		public const string ATTR_INPUT = "input";

		public const string ATTR_EXPECT = "expect";

		private string input;

		private string expect;

		private Context context;

		private FmtTest() : base(TAG)
		{
		}

		public static Builder builder()
		{
			return new Builder(new FmtTest());
		}

		/// <summary>
		/// Formats the input with the formatter, in the test's context when it has one, and
		/// compares the text with the expected text; a failed format is reported with its message.
		/// </summary>
		public void runTest(FmtBase formatter, InputContext inCtx)
		{
			// Without a <context> child the test runs in the runner's own context; with one it
			// runs in the context derived from that.
			InputContext testContext = context != null ? context.apply(inCtx) : inCtx;
			// Tests always format with OutputContext.NULL, never with a caller's output context.
			FmtResult result = formatter.format(input, testContext, OutputContext.NULL);
			string actual;
			try
			{
				// A failed format surfaces here and is rethrown as FmtTestException, with the
				// input and the cause's message.
				actual = result.getOrThrow();
			}
			catch (FmtInputException ex)
			{
				throw new FmtTestException(new java.lang.StringBuilder().append("Test of \"").append(input).append("\" failed: ").append(ex.getMessage()).toString());
			}
			// A missing expect means empty output is expected, and a null result also counts as
			// "". A test with no expect and a blank result therefore passes.
			string expected = expect == null ? "" : expect;
			if (!expected.Equals(actual == null ? "" : actual))
			{
				throw new FmtTestException(new java.lang.StringBuilder().append("Test of \"").append(input).append("\" expected \"").append(expected).append("\" but was \"").append(actual).append("\".").toString());
			}
		}

		public bool accept(FmtVisitor visitor)
		{
			if (!visitor.enter(this))
			{
				return false;
			}
			// The context is the only child visited; a false from it skips this test's exit.
			if (context != null && !context.accept(visitor))
			{
				return false;
			}
			return visitor.exit(this);
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_INPUT, input);
			attributes.addAttribute(ATTR_EXPECT, expect);
		}

		public sealed class Builder : DefaultContent.DefaultBuilder
		{
			internal Builder(FmtTest product) : base(product)
			{
			}

			public Builder input(string value)
			{
				return (Builder)with(new FmtBase.Assign(product => ((FmtTest)product).input = value));
			}

			public Builder expect(string value)
			{
				return (Builder)with(new FmtBase.Assign(product => ((FmtTest)product).expect = value));
			}

			public Builder context(Context value)
			{
				return (Builder)with(new FmtBase.Assign(product => ((FmtTest)product).context = value));
			}

			public new FmtTest build()
			{
				return (FmtTest)base.build();
			}

			public override ContentHandler supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				input(atts.getValue(ATTR_INPUT));
				expect(atts.getValue(ATTR_EXPECT));
				return this;
			}

			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				return Context.TAG.Equals(name) ? Context.builder().supplyAttributes(atts) : base.startChildElement(prefixNamespace, name, atts);
			}

			public override void endChildElement(ContentHandler childHandler)
			{
				// Only <context> is taken as a child; a second one replaces the first.
				object child = childHandler.build();
				if (child is Context)
				{
					context((Context)child);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}
		}

		/// <summary>
		/// Where in the input a test runs: a path from the runner's input context.
		/// </summary>
		public sealed class Context : DefaultContent, com.intuit.cg.fs.fps.ml.xml.XmlElement
		{
			public const string TAG = "context";

			public const string ATTR_SELECT = "select";

			private string select;

			private Context() : base(TAG)
			{
			}

			public static Builder builder()
			{
				return new Builder(new Context());
			}

			internal InputContext apply(InputContext inCtx)
			{
				// Without select the runner's context is returned as it is; otherwise select is a
				// path resolved from it.
				return select == null ? inCtx : inCtx.createContext(select);
			}

			public bool accept(FmtVisitor visitor)
			{
				return visitor.enter(this) && visitor.exit(this);
			}

			public override void collectAttributes(AttributeCollector attributes)
			{
				base.collectAttributes(attributes);
				attributes.addAttribute(ATTR_SELECT, select);
			}

			public sealed class Builder : DefaultContent.DefaultBuilder
			{
				internal Builder(Context product) : base(product)
				{
				}

				public Builder select(string value)
				{
					return (Builder)with(new FmtBase.Assign(product => ((Context)product).select = value));
				}

				public override ContentHandler supplyAttributes(AttributeSupplier atts)
				{
					base.supplyAttributes(atts);
					select(atts.getValue(ATTR_SELECT));
					return this;
				}
			}
		}
	}
}
