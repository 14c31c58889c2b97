/*
 * Splits a field's rectangle into equal-width cells and writes text into them through the page
 * writer. getCombs reads the maximum length (default 1) and divides the region width by it. For
 * each index it moves the origin right by index cell widths, builds a cell with that width and the
 * region's height, rotation and transform, then shifts it by the template's horizontal and
 * vertical offsets. Both render methods hand the text to pageWriter.addCombText. renderField
 * formats the field value first and uses the caller's justification; renderValue uses the raw
 * string and the template's own justification.
 */
using System.Runtime.CompilerServices;
using Field = com.intuit.cg.fs.fps.format.Field;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.pdfinfo;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.cg.fs.fps.pdf;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;
using IKVM.Runtime;
using java.awt.geom;
using java.lang;
using java.util.function;
using java.util.stream;

namespace com.intuit.cg.fs.fps.template
{
	public class CombFieldTemplate : PhysicalFieldTemplate
	{
		[HideFromJava]
		static CombFieldTemplate()
		{
			PhysicalFieldTemplate.ensureInitialized();
		}

		[LineNumberTable((ushort)68)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static PdfPoint combOrigin(PdfPoint origin, float combWidth, int index)
		{
			// Only x moves, so all cells share the region's baseline; index 2 with width 25 lands
			// 50 units right of the origin.
			return origin.offset(index * combWidth, 0f);
		}

		[LineNumberTable((ushort)69)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static PdfRegion combRegion(float combWidth, PdfRegion region, PdfPoint origin)
		{
			// The transform is optional; when absent, null is passed to PdfRegion.create.
			return PdfRegion.create(origin, combWidth, region.getHeight(), region.getRotation(), (AffineTransform)region.getTransform().orElse(null));
		}

		[LineNumberTable((ushort)70)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private PdfRegion applyOffset(PdfRegion region)
		{
			// Applied after the cell is built, so every cell is shifted by the same amount.
			return region.offset(getHorizontalOffset(), getVerticalOffset());
		}

		[LineNumberTable((ushort)71)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static PdfRegion[] newRegionArray(int size)
		{
			return new PdfRegion[size];
		}

		[SpecialName]
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(new byte[] { 159, 179, 110 })]
		protected internal CombFieldTemplate(PdfInfoField field, PdfInfoRegion region, PfmlBaseField pfField, float rotation)
			: base(field, region, pfField, rotation)
		{
		}

		[LineNumberTable((ushort)44)]
		public override bool renderField(PageWriter pageWriter, Field field, InputContext inCtx, OutputContext fieldOutCtx, FpsAlignmentHorizontal justification)
		{
			// The value is formatted with both contexts before being split into cells by the page
			// writer.
			return pageWriter.addCombText(this, field.getFormattedValue(inCtx, fieldOutCtx), PdfUtil.justification(justification));
		}

		[LineNumberTable((ushort)50)]
		public override bool renderValue(PageWriter pageWriter, string value)
		{
			return pageWriter.addCombText(this, value, getJustification());
		}

		[LineNumberTable(new byte[] { 12, 124, 103, 107, 135, 115, 113, 112, 111, 234, 60 })]
		public virtual PdfRegion[] getCombs()
		{
			// With no maximum length the whole region becomes one cell; a maximum of 0 gives an
			// empty range and so an empty array.
			int num = ((java.lang.Integer)getMaxLength().orElse(java.lang.Integer.valueOf(1))).intValue();
			PdfRegion region = getRegion();
			// Example: width 100 and maximum 4 give cells 25 wide starting at offsets 0, 25, 50
			// and 75.
			float num2 = region.getWidth() / num;
			PdfPoint origin = region.getOrigin();
			IntFunction gen = new CombFieldTemplate.CombOriginFunction(origin, num2);
			Function mapper = new CombFieldTemplate.CombRegionFunction(num2, region);
			Function mapper2 = new CombFieldTemplate.OffsetFunction(this);
			IntFunction func = new CombFieldTemplate.RegionArrayGenerator();
			// Order matters: origins are computed from the unshifted region, and the offset is
			// added last to each finished cell.
			object[] objArray = (object[])java.util.stream.IntStream.range(0, num).mapToObj(gen).map(mapper).map(mapper2).toArray(func);
			// The generator allocates a PdfRegion array, so this cast holds.
			return (PdfRegion[])objArray;
		}

		/// <summary>
		/// Maps a cell index to that cell's origin using the captured origin and width.
		/// </summary>
		private sealed class CombOriginFunction : IntFunction
		{
			private readonly PdfPoint origin;

			private readonly float combWidth;

			internal CombOriginFunction(PdfPoint origin, float combWidth)
			{
				this.origin = origin;
				this.combWidth = combWidth;
			}

			public object apply(int index)
			{
				return CombFieldTemplate.combOrigin(origin, combWidth, index);
			}
		}

		/// <summary>
		/// Turns a cell origin into a full cell region sized from the captured width and source
		/// region.
		/// </summary>
		private sealed class CombRegionFunction : Function
		{
			private readonly float combWidth;

			private readonly PdfRegion region;

			internal CombRegionFunction(float combWidth, PdfRegion region)
			{
				this.combWidth = combWidth;
				this.region = region;
			}

			public object apply(object origin)
			{
				return CombFieldTemplate.combRegion(combWidth, region, (PdfPoint)origin);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Shifts each cell by the offsets of the template it captures.
		/// </summary>
		private sealed class OffsetFunction : Function
		{
			private readonly CombFieldTemplate template;

			internal OffsetFunction(CombFieldTemplate template)
			{
				this.template = template;
			}

			public object apply(object region)
			{
				return template.applyOffset((PdfRegion)region);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Allocates the typed array that the stream fills.
		/// </summary>
		private sealed class RegionArrayGenerator : IntFunction
		{
			internal RegionArrayGenerator()
			{
			}

			public object apply(int size)
			{
				return CombFieldTemplate.newRegionArray(size);
			}
		}
	}
}
