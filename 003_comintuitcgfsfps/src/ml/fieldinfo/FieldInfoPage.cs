/*
 * Holds a page's width, height and rotation, built through Builder. supplyAttributes reads them
 * with fallbacks of 612, 792 and 0. collectAttributes always writes width and height but writes
 * rotation only when it differs from 0.
 */
namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using com.intuit.cg.fs.fps.ml.common;

	using Base = com.intuit.cg.fs.fps.ml.common.DefaultContent;


	public sealed class FieldInfoPage : Base
	{
		public float getHeight()
		{
			return height;
		}

		public static Builder builder()
		{
			return new Builder(new FieldInfoPage());
		}

		public bool accept(FieldInfoVisitor visitor)
		{
			return visitor.visit(this);
		}

		private FieldInfoPage()
			: base("page")
		{
		}

		public float getWidth()
		{
			return width;
		}

		public float getRotation()
		{
			return rotation;
		}

		/// <summary>
		/// Any nonzero rotation counts as landscape, including 180, so this tests only whether a
		/// rotation was set.
		/// </summary>
		public bool isLandscape()
		{
			return (0 != rotation) ? true : false;
		}

		public override string toString()
		{
			return new java.lang.StringBuilder().append("page(").append(java.lang.Float.toString(width))
				.append(":")
				.append(java.lang.Float.toString(height))
				.append(")")
				.toString();
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("width", width);
			attributes.addAttribute("height", height);
			// Leaving out a zero rotation still round-trips, because supplyAttributes falls back
			// to 0 when the attribute is missing.
			attributes.addAttributeIfNotDefault("rotation", rotation, 0f);
		}

		private float width;

		private float height;

		private float rotation;

		public const string TAG = "page";

		public const string ATTR_WIDTH = "width";

		public const string ATTR_HEIGHT = "height";

		public const string ATTR_ROTATION = "rotation";

		public const float DEFAULT_WIDTH = 612f;

		public const float DEFAULT_HEIGHT = 792f;

		public class Builder : Base.Builder
		{
			public override FieldInfoPage.Builder supplyAttributes(AttributeSupplier atts)
			{
				// Width and height fall back to the DEFAULT_WIDTH and DEFAULT_HEIGHT values,
				// written here as literals, so a change to those constants must be copied here
				// too.
				width(parseFloat(atts.getValue("width"), 612f));
				height(parseFloat(atts.getValue("height"), 792f));
				rotation(parseFloat(atts.getValue("rotation"), 0f));
				return this;
			}

			internal Builder(FieldInfoPage content)
				: base(content)
			{
			}

			public virtual FieldInfoPage.Builder width(float value)
			{
				((FieldInfoPage)access()).width = value;
				return this;
			}

			public virtual FieldInfoPage.Builder height(float value)
			{
				((FieldInfoPage)access()).height = value;
				return this;
			}

			public virtual FieldInfoPage.Builder rotation(float value)
			{
				((FieldInfoPage)access()).rotation = value;
				return this;
			}
		}
	}
}
