namespace com.intuit.cg.fs.fps.ml.report
{
	using Optional = global::java.util.Optional;

	/// <summary>
	/// Padding inside a report element, in points, given as in CSS: "all", "vertical horizontal",
	/// "top horizontal bottom" or "top right bottom left". Immutable.
	/// </summary>
	public sealed class RptPadding : global::java.lang.Object
	{
		/// <summary>No padding.</summary>
		public static readonly RptPadding NONE = new RptPadding(0f);

		private readonly float topPadding;
		private readonly float rightPadding;
		private readonly float bottomPadding;
		private readonly float leftPadding;

		/// <summary>The same padding on all four sides.</summary>
		public RptPadding(float all)
			: this(all, all, all, all)
		{
		}

		public RptPadding(float top, float right, float bottom, float left)
		{
			topPadding = top;
			rightPadding = right;
			bottomPadding = bottom;
			leftPadding = left;
		}

		/// <summary>No padding (the padding of an element that gives none).</summary>
		public static RptPadding joe => NONE;

		/// <summary>No padding (the default of a frame).</summary>
		public static RptPadding dpx => NONE;

		/// <summary>
		/// Parses the CSS-style text (1 to 4 numbers separated by spaces or commas).
		/// </summary>
		/// <exception cref="global::java.lang.IllegalArgumentException">when the text is not 1 to 4 numbers</exception>
		public static RptPadding create(string text)
		{
			if (text == null)
			{
				throw new global::java.lang.IllegalArgumentException("Padding must not be null");
			}
			string[] parts = text.Trim().Split(new char[] { ' ', ',', '\t' }, global::System.StringSplitOptions.RemoveEmptyEntries);
			float[] values = new float[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				try
				{
					values[i] = global::java.lang.Float.parseFloat(parts[i]);
				}
				catch (global::java.lang.NumberFormatException)
				{
					throw new global::java.lang.IllegalArgumentException("Invalid padding: " + text);
				}
			}
			switch (values.Length)
			{
				case 1:
					return new RptPadding(values[0]);
				case 2:
					return new RptPadding(values[0], values[1], values[0], values[1]);
				case 3:
					return new RptPadding(values[0], values[1], values[2], values[1]);
				case 4:
					return new RptPadding(values[0], values[1], values[2], values[3]);
				default:
					throw new global::java.lang.IllegalArgumentException("Invalid padding: " + text);
			}
		}

		/// <summary>The padding the text gives, or empty for null text.</summary>
		public static Optional createOptional(string text)
		{
			return text == null ? Optional.empty() : Optional.of(create(text));
		}

		public float getTopPadding()
		{
			return topPadding;
		}

		public float getRightPadding()
		{
			return rightPadding;
		}

		public float getBottomPadding()
		{
			return bottomPadding;
		}

		public float getLeftPadding()
		{
			return leftPadding;
		}

		/// <summary>Side by side sum of this padding and other.</summary>
		public RptPadding add(RptPadding other)
		{
			if (other == null)
			{
				return this;
			}
			return new RptPadding(topPadding + other.topPadding, rightPadding + other.rightPadding, bottomPadding + other.bottomPadding, leftPadding + other.leftPadding);
		}

		/// <summary>This padding plus the padding the CSS-style text gives.</summary>
		public RptPadding add(string text)
		{
			return add(create(text));
		}

		/// <summary>The width left for content: width less the left and right padding.</summary>
		public float adjustWidth(float width)
		{
			return width - leftPadding - rightPadding;
		}

		/// <summary>The height left for content: height less the top and bottom padding.</summary>
		public float adjustHeight(float height)
		{
			return height - topPadding - bottomPadding;
		}

		public override bool equals(object other)
		{
			if (!(other is RptPadding))
			{
				return false;
			}
			RptPadding padding = (RptPadding)other;
			return topPadding == padding.topPadding && rightPadding == padding.rightPadding && bottomPadding == padding.bottomPadding && leftPadding == padding.leftPadding;
		}

		public override int hashCode()
		{
			return global::java.util.Objects.hash(global::java.lang.Float.valueOf(topPadding), global::java.lang.Float.valueOf(rightPadding), global::java.lang.Float.valueOf(bottomPadding), global::java.lang.Float.valueOf(leftPadding));
		}

		/// <summary>The four values, top right bottom left, as the markup writes them.</summary>
		public override string toString()
		{
			return text(topPadding) + " " + text(rightPadding) + " " + text(bottomPadding) + " " + text(leftPadding);
		}

		private static string text(float value)
		{
			return global::com.intuit.cg.fs.fps.util.FloatUtil.toStringSansDotZero(global::java.lang.Float.valueOf(value));
		}
	}
}
