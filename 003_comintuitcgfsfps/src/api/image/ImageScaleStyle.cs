/*
 * Implements a Java-style enum of three image scaling strategies, each backed by a nested subclass
 * that overrides getScaleToRegion. That override turns a target PdfRegion and an image's width and
 * height into the region the image should occupy. Each constant wraps an FpsImageScaleStyle value,
 * which from uses for reverse lookup and toString returns. The static constructor creates the
 * constants in ordinal order and then fills the array that values copies. The nested classes'
 * static constructors call ensureInitialized, so touching a nested class first still runs the
 * outer initializer. The two width-based strategies share private helpers that derive a height
 * from the image's aspect ratio and keep the region's top edge fixed.
 */
using System;
using System.Runtime.CompilerServices;
using java.awt.geom;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.api.image;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.util;

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.api.image
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/api/image/ImageScaleStyle;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Abstract | Modifiers.Enum)]
	public abstract class ImageScaleStyle : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle scaleToFit;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle scaleWidthAspectHeight;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle scaleWidthStretchHeight;

		/// <summary>
		/// The FpsImageScaleStyle this constant stands for; it is set once in the constructor and
		/// used by getValue, from and toString.
		/// </summary>
		private global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle value;

		/// <summary>
		/// Holds the constants in ordinal order; values only ever hands it out as a copy.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle[] valuesArray;

		/// <summary>
		/// The styles the barcode factory names: STANDARD fills the region as given, FILL_X fills
		/// its width and keeps the image's aspect.
		/// </summary>
		public static ImageScaleStyle STANDARD => scaleToFit;
		public static ImageScaleStyle FILL_X => scaleWidthAspectHeight;

		/// <summary>
		/// Has no body; calling it forces the runtime to run ImageScaleStyle's static constructor
		/// first, which is all the nested classes need from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Keeps the left edge, width, rotation and transform, and moves the bottom so the top edge
		/// stays fixed; for example, top 700 with newHeight 150 gives an origin y of 550. An absent
		/// transform is passed on as null.
		/// </summary>
		[LineNumberTable(new byte[] { 63, 182 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion anchorRegionTopWithNewHeight(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region, float newHeight)
		{
			global::com.intuit.cg.fs.fps.api.pdf.PdfPoint origin = com.intuit.cg.fs.fps.api.pdf.PdfPoint.create(region.getLeft(), region.getTop() - newHeight);
			return PdfRegion.create(origin, region.getWidth(), newHeight, region.getRotation(), (AffineTransform)region.getTransform().orElse(null));
		}

		/// <summary>
		/// Computes the height that keeps the image's aspect ratio at the region's width: a 400 by
		/// 300 image in a region 200 wide gives 300 * 200 / 400 = 150. A zero image width gives an
		/// infinite or NaN height by float division.
		/// </summary>
		[LineNumberTable(107)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static float scaleHeightByWidthScaler(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region, float imageWidth, float imageHeight)
		{
			return (float)(imageHeight * region.getWidth()) / imageWidth;
		}

		[LineNumberTable(new byte[] { 18, 106, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/FpsImageScaleStyle;)V")]
		private ImageScaleStyle(string name, int ordinal, global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style)
		    : base(name, ordinal)
		{
			value = style;
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns a copy so callers cannot reorder or replace the shared constants array.
		/// </summary>
		[LineNumberTable(11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle[] values()
		{
			return (ImageScaleStyle[])valuesArray.Clone();
		}

		public virtual global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle getValue()
		{
			return value;
		}

		/// <summary>
		/// Predicate body for from: true when the candidate wraps a value equal to style.
		/// </summary>
		[LineNumberTable(94)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool matchesValue(global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style, global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle candidate)
		{
			return candidate.getValue().equals(style);
		}

		/// <summary>
		/// Looks up by the constant name given to the base constructor, such as SCALE_TO_FIT.
		/// Java's Enum.valueOf throws IllegalArgumentException for a name that matches no constant.
		/// </summary>
		[LineNumberTable(11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle valueOf(string name)
		{
			return (ImageScaleStyle)(object)java.lang.Enum.valueOf(ClassLiteral<ImageScaleStyle>.Value, name);
		}

		/// <summary>
		/// Leaves the matching rule to StringUtil.enumOf, which gets a fresh copy of the constants
		/// in ordinal order.
		/// </summary>
		[LineNumberTable(88)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/image/ImageScaleStyle;>;")]
		public static global::java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle.values(), value);
		}

		/// <summary>
		/// Scans the constants in ordinal order and returns the first whose wrapped value equals
		/// the argument, or an empty Optional when none does.
		/// </summary>
		[LineNumberTable(new byte[] { 43, 117, 101, 7 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/FpsImageScaleStyle;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/api/image/ImageScaleStyle;>;")]
		public static global::java.util.Optional from(global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle value)
		{
			return global::java.util.stream.Stream.of(global::com.intuit.cg.fs.fps.api.image.ImageScaleStyle.values()).filter((global::java.util.function.Predicate)new ValueMatcher(value)).findFirst();
		}

		/// <summary>
		/// Gives the wrapped value's text, which need not equal the name that valueOf accepts.
		/// </summary>
		[LineNumberTable(101)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return value.toString();
		}

		/// <summary>
		/// The ScaleToFitStyle parameter is only a marker: each nested class passes null to pick
		/// this overload, which then defers to the private constructor.
		/// </summary>
		[LineNumberTable(11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal ImageScaleStyle(string name, int ordinal, global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style, ScaleToFitStyle marker)
		    : this(name, ordinal, style)
		{
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Internal bridge that the nested constant classes call in place of the private helper;
		/// the next method does the same for anchorRegionTopWithNewHeight.
		/// </summary>
		[LineNumberTable(11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static float accessScaleHeightByWidthScaler(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region, float imageWidth, float imageHeight)
		{
			return scaleHeightByWidthScaler(region, imageWidth, imageHeight);
		}

		[LineNumberTable(11)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion accessAnchorRegionTopWithNewHeight(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region, float newHeight)
		{
			return anchorRegionTopWithNewHeight(region, newHeight);
		}

		/// <summary>
		/// Each nested class is touched before its constant is built, and the constants get
		/// ordinals 0, 1 and 2 in that order. valuesArray must be filled last because it reads the
		/// three fields just assigned.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 159, 250, 81, 250, 83, 250, 22 })]
		static ImageScaleStyle()
		{
			ScaleToFitStyle.ensureConstantInitialized();
			scaleToFit = new ScaleToFitStyle("SCALE_TO_FIT", 0, FpsImageScaleStyle.SCALE_TO_FIT);
			ScaleWidthAspectHeightStyle.ensureConstantInitialized();
			scaleWidthAspectHeight = new ScaleWidthAspectHeightStyle("SCALE_WIDTH_ASPECT_HEIGHT", 1, FpsImageScaleStyle.SCALE_WIDTH_ASPECT_HEIGHT);
			ScaleWidthStretchHeightStyle.ensureConstantInitialized();
			scaleWidthStretchHeight = new ScaleWidthStretchHeightStyle("SCALE_WIDTH_STRETCH_HEIGHT", 2, FpsImageScaleStyle.SCALE_WIDTH_STRETCH_HEIGHT);
			valuesArray = new ImageScaleStyle[3]
			{
				scaleToFit,
				scaleWidthAspectHeight,
				scaleWidthStretchHeight
			};
		}

		/// <summary>
		/// A .NET-only mirror of the constants; its members take the implicit values 0, 1 and 2,
		/// matching the ordinals passed in the static constructor.
		/// </summary>
		[HideFromJava]
		[System.Serializable]
		public enum __Enum : int
		{
			SCALE_TO_FIT,
			SCALE_WIDTH_ASPECT_HEIGHT,
			SCALE_WIDTH_STRETCH_HEIGHT
		}

		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[InnerClass(null, Modifiers.Final | Modifiers.Enum)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		internal sealed class ScaleToFitStyle : ImageScaleStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public static void ensureConstantInitialized()
			{
			}

			[LineNumberTable(17)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ScaleToFitStyle(string name, int ordinal, global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style)
				: base(name, ordinal, style, (ScaleToFitStyle)null)
			{
				System.GC.KeepAlive(this);
			}

			/// <summary>
			/// Ignores the image size and returns the target region itself, whatever the image's
			/// aspect ratio.
			/// </summary>
			public override global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getScaleToRegion(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region, float imageWidth, float imageHeight)
			{
				return region;
			}

			/// <summary>
			/// Running the outer initializer here means the constant fields exist even when this
			/// class is the first one used.
			/// </summary>
			[HideFromJava]
			static ScaleToFitStyle()
			{
				ImageScaleStyle.ensureInitialized();
			}
		}

		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[InnerClass(null, Modifiers.Final | Modifiers.Enum)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		internal sealed class ScaleWidthAspectHeightStyle : ImageScaleStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public static void ensureConstantInitialized()
			{
			}

			[LineNumberTable(34)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ScaleWidthAspectHeightStyle(string name, int ordinal, global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style)
				: base(name, ordinal, style, (ScaleToFitStyle)null)
			{
				System.GC.KeepAlive(this);
			}

			/// <summary>
			/// Always uses the aspect-derived height, whether it is taller or shorter than the
			/// region. A region with top 700, width 200 and height 100, given a 400 by 300 image,
			/// becomes a 200 by 150 region from y 550 to 700.
			/// </summary>
			[LineNumberTable(new byte[] { 159, 181, 171 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getScaleToRegion(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region, float imageWidth, float imageHeight)
			{
				float num = ImageScaleStyle.accessScaleHeightByWidthScaler(region, imageWidth, imageHeight);
				return ImageScaleStyle.accessAnchorRegionTopWithNewHeight(region, num);
			}

			[HideFromJava]
			static ScaleWidthAspectHeightStyle()
			{
				ImageScaleStyle.ensureInitialized();
			}
		}

		[System.Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[InnerClass(null, Modifiers.Final | Modifiers.Enum)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		internal sealed class ScaleWidthStretchHeightStyle : ImageScaleStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public static void ensureConstantInitialized()
			{
			}

			[LineNumberTable(53)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ScaleWidthStretchHeightStyle(string name, int ordinal, global::com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style)
				: base(name, ordinal, style, (ScaleToFitStyle)null)
			{
				System.GC.KeepAlive(this);
			}

			/// <summary>
			/// Uses the aspect-derived height only when it is at least the region's height;
			/// otherwise the region comes back unchanged. With a 200 by 100 region, a 400 by 100
			/// image gives 50, which is below 100, so the region is kept, while a 400 by 300 image
			/// gives 150 and the region grows downward from its top. A NaN height fails the
			/// comparison and goes to the anchor helper.
			/// </summary>
			[LineNumberTable(new byte[] { 8, 171 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getScaleToRegion(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion region, float imageWidth, float imageHeight)
			{
				float num = ImageScaleStyle.accessScaleHeightByWidthScaler(region, imageWidth, imageHeight);
				return num < region.getHeight() ? region : ImageScaleStyle.accessAnchorRegionTopWithNewHeight(region, num);
			}

			[HideFromJava]
			static ScaleWidthStretchHeightStyle()
			{
				ImageScaleStyle.ensureInitialized();
			}
		}

		/// <summary>
		/// Predicate that from hands to Stream.filter; test casts each streamed element to
		/// ImageScaleStyle and compares its wrapped value with the captured style.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private sealed class ValueMatcher : java.util.function.Predicate
		{
			private readonly com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style;

			internal ValueMatcher(com.intuit.cg.fs.fps.ml.FpsImageScaleStyle style)
			{
				this.style = style;
			}

			public bool test(object candidate)
			{
				return ImageScaleStyle.matchesValue(style, (ImageScaleStyle)candidate);
			}

			/// <summary>
			/// The combinators delegate to Predicate's static helpers, with this instance as the
			/// first operand.
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[System.Runtime.CompilerServices.SpecialName]
			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Contract shared by the three constants: take the target region and the image's width and
		/// height, in that order, and return the region to use.
		/// </summary>
		public abstract global::com.intuit.cg.fs.fps.api.pdf.PdfRegion getScaleToRegion(com.intuit.cg.fs.fps.api.pdf.PdfRegion pr, float f1, float f2);

		/// <summary>
		/// Public read-only views of the constant fields; STANDARD and FILL_X return the same
		/// instances as SCALE_TO_FIT and SCALE_WIDTH_ASPECT_HEIGHT.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ImageScaleStyle SCALE_TO_FIT
		{
			[HideFromJava]
			get
			{
				return scaleToFit;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ImageScaleStyle SCALE_WIDTH_ASPECT_HEIGHT
		{
			[HideFromJava]
			get
			{
				return scaleWidthAspectHeight;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ImageScaleStyle SCALE_WIDTH_STRETCH_HEIGHT
		{
			[HideFromJava]
			get
			{
				return scaleWidthStretchHeight;
			}
		}
	}
}
