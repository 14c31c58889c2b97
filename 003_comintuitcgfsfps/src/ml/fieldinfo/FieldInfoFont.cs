/*
 * Holds a font's name and point size and merges fonts that lack one of them. Every instance is
 * made through Builder, which writes into a private instance before build(). supplyAttributes
 * reads the "name" and "size" attributes, and collectAttributes writes them back. A null name or a
 * zero size marks a font as partial. create(source, override) fills those gaps field by field: the
 * override's values win, then the source's, then DEFAULT's.
 */
namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	using com.intuit.cg.fs.fps.api;
	using com.intuit.cg.fs.fps.ml.common;

	using Base = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using EqualsUtil = com.intuit.cg.fs.fps.util.EqualsUtil;


	public sealed class FieldInfoFont : Base
	{
		/// <summary>
		/// NONE is built with no values set, so its name is null and its size is 0. DEFAULT is
		/// assigned here and must exist before the merging create is called.
		/// </summary>
		static FieldInfoFont()
		{
			NONE = (FieldInfoFont)builder().build();
			DEFAULT = create("Courier", 10f);
		}

		public static Builder builder()
		{
			return new Builder(new FieldInfoFont());
		}

		/// <summary>
		/// Returns null only when the name is null and the size is 0 together. Any other mix, such
		/// as (null, 12), still builds a font, which will be partial.
		/// </summary>
		public static FieldInfoFont create(string name, float size)
		{
			if (name == null && (float)size == (float)0)
			{
				return null;
			}
			return (FieldInfoFont)((Base.Builder)builder().name(name).size((float)size)).build();
		}

		public bool accept(FieldInfoVisitor visitor)
		{
			return visitor.visit(this);
		}

		/// <summary>
		/// A partial font lacks a name, a size, or both, and needs filling before use.
		/// </summary>
		public bool isPartial()
		{
			return (name == null || size == (float)0) ? true : false;
		}

		public string getName()
		{
			return name;
		}

		public float getSize()
		{
			return size;
		}

		private FieldInfoFont()
			: base("font")
		{
		}

		/// <summary>
		/// A complete override is returned as is. If the chosen font is partial, a new font is
		/// built from the filled values. Example: source ("Arial", 0) and override (null, 12) start
		/// from Courier 10, take Arial from the source, then 12 from the override, giving ("Arial",
		/// 12).
		/// </summary>
		public static FieldInfoFont create(FieldInfoFont source, FieldInfoFont @override)
		{
			FieldInfoFont result = ((source != null) ? source : FieldInfoFont.DEFAULT);
			if (@override != null)
			{
				result = @override;
			}
			if (result.isPartial())
			{
				string text = FieldInfoFont.DEFAULT.getName();
				float num = FieldInfoFont.DEFAULT.getSize();
				if (source != null)
				{
					if (source.getName() != null)
					{
						text = source.getName();
					}
					if (source.getSize() != (float)0)
					{
						num = source.getSize();
					}
				}
				if (@override != null)
				{
					if (@override.getName() != null)
					{
						text = @override.getName();
					}
					if (@override.getSize() != (float)0)
					{
						num = @override.getSize();
					}
				}
				result = (FieldInfoFont)((Base.Builder)builder().name(text).size((float)num)).build();
			}
			return result;
		}

		public override bool equals(object aThat)
		{
			if ((object)this == aThat)
			{
				return true;
			}
			if (!(aThat is FieldInfoFont))
			{
				return false;
			}
			FieldInfoFont fie = (FieldInfoFont)aThat;
			return EqualsUtil.areEqual((object)name, (object)fie.name) && EqualsUtil.areEqual(size, fie.size);
		}

		public override string toString()
		{
			return new java.lang.StringBuilder().append("(name=").append(java.lang.String.valueOf((object)name)).append(",size=")
				.append(java.lang.Float.toString(size))
				.append(")")
				.toString();
		}

		public override void collectAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("name", (object)name);
			attributes.addAttribute("size", size);
		}

		private string name;

		private float size;

		public static readonly FieldInfoFont NONE;

		public static readonly FieldInfoFont DEFAULT;

		public const string TAG = "font";

		public const string ATTR_NAME = "name";

		public const string ATTR_SIZE = "size";

		public class Builder : Base.Builder
		{
			public override FieldInfoFont.Builder supplyAttributes(AttributeSupplier atts)
			{
				name(atts.getValue("name"));
				// If the size attribute is absent, 0 is the fallback, which leaves the font
				// partial so the merging create can fill the size later.
				size(parseFloat(atts.getValue("size"), 0f));
				return this;
			}

			internal Builder(FieldInfoFont content)
				: base(content)
			{
			}

			public virtual FieldInfoFont.Builder name(string value)
			{
				((FieldInfoFont)access()).name = (value != null) ? java.lang.String.instancehelper_intern(value) : null;
				return this;
			}

			public virtual FieldInfoFont.Builder size(float value)
			{
				((FieldInfoFont)access()).size = value;
				return this;
			}
		}
	}
}
