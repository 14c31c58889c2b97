/*
 * Models a box on a page where a field's value is placed: page number, geometry, rotation, an
 * on-value, comb and length or line limits, an optional font and a type. Instances have no public
 * setters and are made through Builder, which starts from a fresh region or a shallow copy of an
 * existing one. Builder takes values from chained setters or from element attributes in
 * supplyAttributes, and accepts one nested font child element. It keeps x, y, width and height on
 * itself and combines them with the page into a Region only in build, so its setters may be called
 * in any order. On the way out, collectAttributes writes the fields back as attributes, leaving
 * some out when they are at their defaults, and accept walks the region and its font with a
 * visitor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using i = global::ikvm.@internal;
using j = global::java;
namespace com.intuit.cg.fs.fps.ml.fieldinfo
{
	/// <summary>
	///  A specific region in a page on which specified data can be placed
	/// </summary>
	public sealed class FieldInfoRegion : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, global::com.intuit.cg.fs.fps.ml.xml.XmlElement
	{
		
		/// <summary>
		/// Has no members; builder() passes a null of this type only so that the call resolves to
		/// Builder's internal two-argument constructor rather than to the private one.
		/// </summary>
		internal class ca : global::java.lang.Object
		{
	
			internal ca()
			{
				
			}
		}
		
		/// <summary>
		///  {@value <see cref="#TAG"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string TAG = "region";
		
		/// <summary>
		///  {@value <see cref="#ATTR_ID"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_ID = "id";
		
		/// <summary>
		///  {@value <see cref="#ATTR_PAGE"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_PAGE = "page";
		
		/// <summary>
		///  {@value <see cref="#ATTR_X"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_X = "x";
		
		/// <summary>
		///  {@value <see cref="#ATTR_Y"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_Y = "y";
		
		/// <summary>
		///  {@value <see cref="#ATTR_WIDTH"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_WIDTH = "width";
		
		/// <summary>
		///  {@value <see cref="#ATTR_HEIGHT"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_HEIGHT = "height";
		
		/// <summary>
		///  {@value <see cref="#ATTR_ON_VALUE"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_ON_VALUE = "onValue";
		
		/// <summary>
		///  {@value <see cref="#ATTR_COMB"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_COMB = "comb";
		
		/// <summary>
		///  {@value <see cref="#ATTR_MAX_LEN"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_MAX_LEN = "maxLen";
		
		/// <summary>
		///  {@value <see cref="#ATTR_LINE_COUNT"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_LINE_COUNT = "lineCount";
		
		/// <summary>
		///  {@value <see cref="#ATTR_TYPE"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_TYPE = "type";
		
		/// <summary>
		///  {@value <see cref="#ATTR_ROTATION"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const string ATTR_ROTATION = "rotation";
		
		/// <summary>
		///  {@value <see cref="#DEFAULT_WIDTH"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const float DEFAULT_WIDTH = 72f;
		
		/// <summary>
		///  {@value <see cref="#DEFAULT_HEIGHT"/>}
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		public const float DEFAULT_HEIGHT = 12f;
		
		/// <summary>
		/// Read by collectAttributes and carried over by the copy constructor; no Builder method in
		/// this class assigns it.
		/// </summary>
		private string id;
		
		/// <summary>
		/// Starts at 0 for builder() unless set, while supplyAttributes passes 1 as the fallback
		/// when parsing the page attribute.
		/// </summary>
		private int page;
		
		/// <summary>
		/// Starts as Region.DEFAULT and is replaced in Builder.build only after a box value has
		/// been set; getX, getY, getWidth and getHeight all read from it.
		/// </summary>
		private global::com.intuit.cg.fs.fps.render.Region region;
		
		private float rotation;
		
		private string onValue;
		
		private bool comb;
		
		/// <summary>
		/// Treated as unset at 0: toString omits it when 0 or less, and collectAttributes omits it
		/// when it equals 0.
		/// </summary>
		private int maxLen;
		
		/// <summary>
		/// Starts at 1; isMultiLine is true only when it is above 1.
		/// </summary>
		private int lineCount;
		
		/// <summary>
		/// Optional; when null, hasFont is false, accept visits no font and toString leaves the
		/// font part out.
		/// </summary>
		private global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFont font;
		
		private string type;
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder builder()
		{
			// Starts from a region whose box is Region.DEFAULT and whose line count is 1; the
			// private constructor sets both.
			return new global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder(new global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion(), (global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.ca)null);
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
		[LineNumberTable(55)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder builder(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion source)
		{
			// Copies every field of source into a new instance, so building never changes source,
			// but the region and font objects are shared with it. The Builder's pending x, y,
			// width and height start at 0, so source's box survives only if no box setter is
			// called.
			return new global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder(new global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion(source), (global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.ca)null);
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public string getOnValue()
		{
			return this.onValue;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public string getType()
		{
			return this.type;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		[LineNumberTable(new byte[] { 160, 74, 137, 136, 173 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool accept(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoVisitor visitor)
		{
			// The font is visited only when enter returns true; exit is called either way, and its
			// result is what accept returns.
			if (visitor.enter(this) && this.hasFont())
			{
				this.font.accept(visitor);
			}
			return visitor.exit(this);
		}
		
		/// <summary>
		/// Static setters like this one let Builder write the private fields of the region it is
		/// building; each returns the value it stored.
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static int accessSetPage(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, int value)
		{
			target.page = value;
			return value;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static float accessSetRotation(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, float value)
		{
			target.rotation = value;
			return value;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static string accessSetOnValue(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, string value)
		{
			target.onValue = value;
			return value;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static bool accessSetComb(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, bool value)
		{
			target.comb = value;
			return value;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static int accessSetMaxLen(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, int value)
		{
			target.maxLen = value;
			return value;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static int accessSetLineCount(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, int value)
		{
			target.lineCount = value;
			return value;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static string accessSetType(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, string value)
		{
			target.type = value;
			return value;
		}
		
		/// <summary>
		/// Lets Builder.getType read back the type stored so far.
		/// </summary>
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static string accessGetType(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target)
		{
			return target.type;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFont accessSetFont(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFont value)
		{
			target.font = value;
			return value;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static global::com.intuit.cg.fs.fps.render.Region accessSetRegion(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion target, global::com.intuit.cg.fs.fps.render.Region value)
		{
			target.region = value;
			return value;
		}
		
		[LineNumberTable(new byte[] { 10, 109, 107, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FieldInfoRegion() : base("region")
		{
			// The box and the line count of 1 are the only non-zero starting values; page,
			// rotation and maxLen start at 0, comb starts false, and the strings and the font
			// start null.
			this.region = global::com.intuit.cg.fs.fps.render.Region.DEFAULT;
			this.lineCount = 1;
		}
		
		[LineNumberTable(new byte[] { 17, 109, 108, 108, 108, 108, 108, 108, 108, 108, 108, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FieldInfoRegion(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion source) : base("region")
		{
			// Field-by-field shallow copy: the region and font references point to the same
			// objects as source.
			this.id = source.id;
			this.page = source.page;
			this.region = source.region;
			this.rotation = source.rotation;
			this.onValue = source.onValue;
			this.comb = source.comb;
			this.maxLen = source.maxLen;
			this.lineCount = source.lineCount;
			this.font = source.font;
			this.type = source.type;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public bool hasFont()
		{
			return this.font != null;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public int getPage()
		{
			return this.page;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public global::com.intuit.cg.fs.fps.render.Region getRegion()
		{
			return this.region;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public float getRotation()
		{
			return this.rotation;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		[LineNumberTable(97)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float getX()
		{
			// x maps to the region's left edge and y to its bottom edge, the same mapping
			// collectAttributes writes out.
			return this.region.getLeft();
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		[LineNumberTable(102)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float getY()
		{
			return this.region.getBottom();
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		[LineNumberTable(107)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float getWidth()
		{
			return this.region.getWidth();
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		[LineNumberTable(112)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public float getHeight()
		{
			return this.region.getHeight();
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public bool isComb()
		{
			return this.comb;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public int getMaxLen()
		{
			return this.maxLen;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public bool isMultiLine()
		{
			// A lineCount of 0 or below also counts as a single line.
			return this.lineCount > 1;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public int getLineCount()
		{
			return this.lineCount;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFont getFont()
		{
			return this.font;
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		[LineNumberTable(new byte[] { 108, 255, 160, 222, 70, 255, 64, 58 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Optional parts appear only when not at their defaults. Example: page 2 with comb
			// true and all else default gives "(page=2,region=" plus the region's text plus
			// ",comb)". maxLen shows only above 0, and lineCount only when it is not exactly 1.
			return new global::java.lang.StringBuilder()
				.append("(page=").append(this.page)
				.append(",region=").append(this.region.toString())
				.append((this.rotation == 0f) ? "" : new global::java.lang.StringBuilder().append(",rotation=").append(this.rotation).toString())
				.append((this.onValue == null) ? "" : new global::java.lang.StringBuilder().append(",on=").append(this.onValue).toString())
				.append(this.comb ? ",comb" : "")
				.append((this.maxLen <= 0) ? "" : new global::java.lang.StringBuilder().append(",maxLen=").append(this.maxLen).toString())
				.append((this.lineCount == 1) ? "" : new global::java.lang.StringBuilder().append(",lineCount=").append(this.lineCount).toString())
				.append((this.font == null) ? "" : new global::java.lang.StringBuilder().append(",font=").append(this.font.toString()).toString())
				.append((this.type == null) ? "" : new global::java.lang.StringBuilder().append(",type=").append(this.type).toString())
				.append(")")
				.toString();
		}
		
		[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		[LineNumberTable(new byte[] { 122, 114, 114, 119, 119, 119, 119, 114, 115, 115, 115, 114, 119 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes)
		{
			// id, page, the four box values, onValue and type are passed on every call, even when
			// null. comb, maxLen, lineCount and rotation go through addAttributeIfNotDefault with
			// defaults false, 0, 1 and 0, the same fallbacks supplyAttributes uses when reading
			// them back.
			attributes.addAttribute("id", (object)this.id);
			attributes.addAttribute("page", this.page);
			attributes.addAttribute("x", this.region.getLeft());
			attributes.addAttribute("y", this.region.getBottom());
			attributes.addAttribute("width", this.region.getWidth());
			attributes.addAttribute("height", this.region.getHeight());
			attributes.addAttribute("onValue", (object)this.onValue);
			attributes.addAttributeIfNotDefault("comb", this.comb, false);
			attributes.addAttributeIfNotDefault("maxLen", this.maxLen, 0);
			attributes.addAttributeIfNotDefault("lineCount", this.lineCount, 1);
			attributes.addAttribute("type", (object)this.type);
			attributes.addAttributeIfNotDefault("rotation", this.rotation, 0f);
		}
		
		/// <summary>
		/// Most setters write straight into the region under construction, reached through access()
		/// and cast to FieldInfoRegion; only the four box values wait in the fields below until
		/// build.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$Builder<Lcom/intuit/cg/fs/fps/ml/fieldinfo/FieldInfoRegion;>;")]
		public class Builder : global::com.intuit.cg.fs.fps.ml.common.DefaultContent.Builder
		{
			/// <summary>
			/// Pending box values; on a fresh builder they start at 0, not at DEFAULT_WIDTH or
			/// DEFAULT_HEIGHT.
			/// </summary>
			internal float xPosition;
			
			internal float yPosition;
			
			internal float regionWidth;
			internal float regionHeight;
			
			/// <summary>
			/// Set by every box setter and by supplyAttributes; while it is false, build leaves the
			/// region's existing box untouched.
			/// </summary>
			internal bool regionAltered;
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 104, 103, 121, 125, 125, 125, 125, 114, 124, 121, 121, 114, 125 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder supplyAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
			{
				// Marks the box as altered first, so build always rebuilds the box from the parsed
				// values, even when the element carries none of x, y, width or height.
				this.regionAltered = true;
				// The second argument of each parse call is its fallback: 1 for page and
				// lineCount, 0 for x, y, maxLen and rotation, and DEFAULT_WIDTH and DEFAULT_HEIGHT
				// for the size.
				this.page(parseInt(atts.getValue("page"), 1));
				this.x(parseFloat(atts.getValue("x"), 0f));
				this.y(parseFloat(atts.getValue("y"), 0f));
				this.width(parseFloat(atts.getValue("width"), 72f));
				this.height(parseFloat(atts.getValue("height"), 12f));
				// Passes through typicalOnValue inside onValue().
				this.onValue(atts.getValue("onValue"));
				// Boolean.valueOf yields true only for "true" in any letter case; a missing
				// attribute or any other text gives false.
				this.comb(global::java.lang.Boolean.valueOf(atts.getValue("comb")).booleanValue());
				this.maxLen(parseInt(atts.getValue("maxLen"), 0));
				this.lineCount(parseInt(atts.getValue("lineCount"), 1));
				this.type(atts.getValue("type"));
				this.rotation(parseFloat(atts.getValue("rotation"), 0f));
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 230, 136, 159, 16 })]
			[Throws(new string[] { "java.lang.IllegalStateException" })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion build()
			{
				// The page is read from the region at this point, so page() may be called before
				// or after the box setters. Region.create is given no transform.
				if (this.regionAltered)
				{
					// The four coordinates are combined only here (with the page), so all four must be set. If
					// only x is set on a fresh builder, the width and height stay 0 rather than 72
					// and 12.
					global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetRegion((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), global::com.intuit.cg.fs.fps.render.Region.create(((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access()).page, this.xPosition, this.yPosition, this.regionWidth, this.regionHeight, (global::java.awt.geom.AffineTransform)null));
				}
				return (global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)base.build();
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 191, 114 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder type(string value)
			{
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetType((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), value);
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 121, 114 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder page(int value)
			{
				// Written straight to the region; build reads it from there when it makes the box.
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetPage((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), value);
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder x(float value)
			{
				// Each of the four box setters sets regionAltered and stores only its own value;
				// the note in build covers what the others keep.
				this.regionAltered = true;
				this.xPosition = value;
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder y(float value)
			{
				this.regionAltered = true;
				this.yPosition = value;
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder width(float value)
			{
				this.regionAltered = true;
				this.regionWidth = value;
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder height(float value)
			{
				this.regionAltered = true;
				this.regionHeight = value;
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 159, 71, 162, 114 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder comb(bool value)
			{
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetComb((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), value);
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 179, 114 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder maxLen(int value)
			{
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetMaxLen((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), value);
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 185, 114 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder lineCount(int value)
			{
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetLineCount((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), value);
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 161, 120 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder onValue(string value)
			{
				// Goes through typicalOnValue before it is stored.
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetOnValue((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), this.typicalOnValue(value));
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 223, 114 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder font(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFont font)
			{
				// Replaces any font set before; null clears it.
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetFont((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), font);
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Private)]
			[LineNumberTable(new byte[] { 160, 98, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion region) : base(region)
			{
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public)]
			[LineNumberTable(new byte[] { 160, 155, 115 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.Builder rotation(float value)
			{
				// Written straight to the region; toString leaves rotation out when it is 0, and
				// collectAttributes omits it then.
				global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessSetRotation((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access(), value);
				return this;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Private)]
			[LineNumberTable(282)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string typicalOnValue(string value)
			{
				// A string equal to "true" or "false" is replaced by the literal with the same
				// text. Other strings, and null, pass through unchanged, since equals against null
				// is false.
				return global::java.lang.String.instancehelper_equals("true", (object)value) ? "true" : (global::java.lang.String.instancehelper_equals("false", (object)value) ? "false" : value);
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
			[LineNumberTable(311)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual string getType()
			{
				// Reads the type stored so far on the region being built, not a value held by the
				// builder.
				return global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.accessGetType((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion)(object)this.access());
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
			[LineNumberTable(new byte[] { 160, 203, 141, 142 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.ml.common.Content.Handler startChildElement(string prefixNamespace, string name, global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
			{
				// Only a child named "font" gets a handler: a FieldInfoFont builder given that
				// child's attributes. Every other child name yields null.
				if (global::java.lang.String.instancehelper_equals(name, (object)"font"))
				{
					return global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFont.builder().supplyAttributes(atts);
				}
				return null;
			}
			
			[Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
			[LineNumberTable(new byte[] { 160, 213, 135, 141, 146 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void endChildElement(global::com.intuit.cg.fs.fps.ml.common.Content.Handler childHandler)
			{
				string tagName = childHandler.getTagName();
				// Builds the finished font child and stores it; a second font element replaces the
				// first.
				if (global::java.lang.String.instancehelper_equals("font", (object)tagName))
				{
					this.font((global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoFont)(object)childHandler.build());
				}
			}
			
			/// <summary>
			/// Forwards to the private constructor; the marker argument is not read.
			/// </summary>
			[Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			[LineNumberTable(202)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion region, global::com.intuit.cg.fs.fps.ml.fieldinfo.FieldInfoRegion.ca marker) : this(region)
			{
			}
			
			/// <summary>
			/// Forwards to supplyAttributes, so both entry points handle attributes the same way.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(202)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.ml.common.Content.Handler __n2662c1e7c048a17f51898627(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
			{
				return this.supplyAttributes(atts);
			}
		}
	}
}
