/*
 * Models a rectangle in PDF page coordinates as an origin point at its left and bottom edges plus
 * a width and height. The y axis grows upward, so the top edge is origin.y + height. Page presets
 * (letter, landscape and their half-inch-inset art areas) are built once in the static constructor
 * through the offset method. Plain regions report no rotation and no transform. The nested
 * TransformedRegion, produced by create when a transform is given and by rotate for 90, 180 and
 * 270 degrees, carries both and adds them to equality, hashing and text. Ordering compares origins
 * only, through PdfPoint.compareTo with a tolerance point.
 */
using System;
namespace com.intuit.cg.fs.fps.api.pdf
{

	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/intuit/cg/fs/fps/api/pdf/PdfRegion;>;")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"java.lang.Comparable"})]
	public class PdfRegion : java.lang.Object, java.lang.Comparable, global::System.IComparable
	{
		// Order matters: each art region is derived from its page region, which must already be
		// assigned. With HALF_INCH_MARGIN at 36 (half an inch at 72 PDF units per inch), letter
		// 612×792 becomes origin (36,36) with size 540×720, and landscape 792×612 becomes origin
		// (36,36) with size 720×540. The three base presets start at (0,0) and so share
		// PdfPoint.ORIGIN.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 166, 126, 126, 121, 126})]
		static PdfRegion()
		{
			defaultRegion = new PdfRegion(0.0f, 0.0f, 0.0f, 0.0f);
			letterRegion = new PdfRegion(0.0f, 0.0f, 612.0f, 792.0f);
			letterArtRegion = letterRegion.offset(HALF_INCH_MARGIN, HALF_INCH_MARGIN);
			landscapeRegion = new PdfRegion(0.0f, 0.0f, 792.0f, 612.0f);
			landscapeArtRegion = landscapeRegion.offset(HALF_INCH_MARGIN, HALF_INCH_MARGIN);
		}

		public const float HALF_INCH_MARGIN = 36.0f;

		// Convenience form of create. A zero x and y give the shared PdfPoint origin, and a null
		// transform gives a plain region that drops the rotation.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)94)]
		public static PdfRegion create(float x, float y, float width, float height, float rotation, java.awt.geom.AffineTransform transform)
		{
			return create(PdfPoint.create((float)x, (float)y), (float)width, (float)height, (float)rotation, transform);
		}

		// Backing fields for the public preset properties; all are assigned in the static
		// constructor.
		internal static PdfRegion defaultRegion;
		internal static PdfRegion letterRegion;
		internal static PdfRegion letterArtRegion;
		internal static PdfRegion landscapeRegion;
		internal static PdfRegion landscapeArtRegion;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion DEFAULT
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return defaultRegion;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion LETTER
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return letterRegion;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion LETTER_ART
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return letterArtRegion;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion LANDSCAPE
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return landscapeRegion;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.intuit.cg.fs.fps.api.pdf.PdfRegion LANDSCAPE_ART
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return landscapeArtRegion;
			}
		}

		/// <summary>
		/// Called before first use so the static regions are set up.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Another name of the letter page, and legal paper turned on its side (1008 by 612).
		/// </summary>
		public static PdfRegion PORTRAIT_LETTER => LETTER;
		// As a static field initializer, this runs before the static constructor body and depends
		// on none of the other presets.
		public static readonly PdfRegion LANDSCAPE_LEGAL = new PdfRegion(0.0f, 0.0f, 1008.0f, 612.0f);

		public const float H_OFFSET = 2.0f;

		public const float V_OFFSET = 3.0f;

		public const int AUTO_SCALE = 0;

		public const int DEFAULT_SCALE = 100;

		// Angles in degrees that rotate recognizes. They are matched against the requested
		// rotation through FloatUtil.areEqual, after widening to float.
		protected internal const int DEGREE_90 = 90;

		protected internal const int DEGREE_180 = 180;

		protected internal const int DEGREE_270 = 270;

		protected internal const float TOLERANCE = 0.01f;

		// Never null, because the constructor substitutes PdfPoint.ORIGIN for a null argument.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private PdfPoint origin;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private float width;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private float height;

		// Empty; calling it makes sure the static presets are built. TransformedRegion's static
		// constructor calls it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void initialize()
		{
		}

		public virtual PdfPoint getOrigin()
		{
			return origin;
		}

		public virtual float getWidth()
		{
			return width;
		}

		public virtual float getHeight()
		{
			return height;
		}

		// Width and height are stored as given; only the origin gets a null substitute.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{0, 104, 113, 104, 104})]
		public PdfRegion(PdfPoint origin, float width, float height)
		{
			this.origin = (object)origin != null?origin:PdfPoint.originPoint;
			this.width = (float)width;
			this.height = (float)height;
		}

		// Picks the subclass only when a transform is supplied. With a null transform the rotation
		// argument is discarded, so create(p, 10, 20, 90, null).getRotation() returns 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{28, 100, 108, 17})]
		public static PdfRegion create(PdfPoint origin, float width, float height, float rotation, java.awt.geom.AffineTransform transform)
		{
			return (object)transform != null?new PdfRegion.TransformedRegion(origin, (float)width, (float)height, (float)rotation, transform, (PdfRegion.AccessMarker)null):new PdfRegion(origin, (float)width, (float)height);
		}

		// Orders by origin only, y then x as PdfPoint does. Width and height play no part, so two
		// regions at the same corner compare as 0 whatever their size, while equals can still tell
		// them apart.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)113)]
		public virtual int compareTo(PdfRegion other, PdfPoint epsilon)
		{
			return getOrigin().compareTo(other.getOrigin(), epsilon);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)145)]
		public virtual float getLeft()
		{
			return origin.getX();
		}

		// Right and top add the size to the origin. For LETTER, right is 612 and top is 792, while
		// left and bottom are 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)162)]
		public virtual float getRight()
		{
			return (float)(origin.getX() + width);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)179)]
		public virtual float getTop()
		{
			return (float)(origin.getY() + height);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)196)]
		public virtual float getBottom()
		{
			return origin.getY();
		}

		// Empty for plain regions; TransformedRegion overrides it. offset and hasTransform learn
		// the region kind only through this method.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/awt/geom/AffineTransform;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)222)]
		public virtual java.util.Optional getTransform()
		{
			return java.util.Optional.empty();
		}

		// Removes the offset from both sides and clamps at zero: (612, 36) gives 540, and (50, 30)
		// gives -10, clamped to 0. A negative offset enlarges the dimension, so (100, -5) gives
		// 110.
		protected internal static float offsetDimension(float dimension, float offset)
		{
			float result = (float)((float)((float)dimension - (float)offset) - (float)offset);
			return !(result < 0.0f)?result:0.0f;
		}

		// Hook that offset calls for the new width; offsetHeight does the same for height.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)235)]
		protected internal virtual float offsetWidth(float offset)
		{
			return offsetDimension(width, (float)offset);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)240)]
		protected internal virtual float offsetHeight(float offset)
		{
			return offsetDimension(height, (float)offset);
		}

		public virtual float getRotation()
		{
			return 0.0f;
		}

		// Returns a TransformedRegion pivoted on a corner for 90, 180 or 270 degrees, and this
		// same object for any other angle, 0 included. At 90 the pivot is the bottom-right corner
		// and at 270 the top-left, and width and height swap. At 180 the pivot is the top-right
		// corner and the size is kept. The result's origin is the pivot, and its transform is only
		// the rotation about that pivot; a transform already on this region is not carried in. For
		// LETTER, rotate(90) gives origin (612,0), width 792, height 612, rotation 90.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{160, 170, 162, unchecked((byte)255), 0, 69, 142, 103, 201, 103, 167, 104, 106, 125, 98, 142, 115, 107, 190})]
		public virtual PdfRegion rotate(float rotation)
		{
			global::com.intuit.cg.fs.fps.api.pdf.PdfRegion result = this;
			if (com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)rotation, DEGREE_270) || com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)rotation, DEGREE_90))
			{
				float x;
				float y;
				if (com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)rotation, DEGREE_90))
				{
					x = getRight();
					y = getBottom();
				}
				else
				{
					x = getLeft();
					y = getTop();
				}
				PdfPoint pivot = PdfPoint.create(x, y);
				java.awt.geom.AffineTransform pivotTransform = pivot.createRotationTransform((float)rotation);
				// Calling this empty static method makes sure TransformedRegion's static
				// constructor has run before the instance is built.
				PdfRegion.TransformedRegion.initializeTransformed();
				result = new PdfRegion.TransformedRegion(pivot, height, width, (float)rotation, pivotTransform, (PdfRegion.AccessMarker)null);
			}
			else if (com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)rotation, DEGREE_180))
			{
				PdfPoint corner = PdfPoint.create(getRight(), getTop());
				java.awt.geom.AffineTransform cornerTransform = corner.createRotationTransform((float)rotation);
				PdfRegion.TransformedRegion.initializeTransformed();
				result = new PdfRegion.TransformedRegion(corner, width, height, (float)rotation, cornerTransform, (PdfRegion.AccessMarker)null);
			}
			return result;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)104)]
		public virtual int compareTo(PdfRegion other)
		{
			return compareTo((PdfRegion)other, PdfPoint.epsilonPoint);
		}

		// Zero coordinates share PdfPoint.ORIGIN through PdfPoint.create.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{15, 118})]
		public PdfRegion(float xPosition, float yPosition, float width, float height)
        : this(PdfPoint.create((float)xPosition, (float)yPosition), (float)width, (float)height)
		{
		}

		// Insets each side by the given amounts when at least one amount is positive; otherwise
		// returns this same object. A negative amount on the other axis still applies and grows
		// that axis: offset(10, -5) on (0,0,100,100) gives origin (10,-5), width 80, height 110.
		// Rotation and transform pass to create as they are, so the result keeps its kind and the
		// same transform object.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{160, 144, 98, 146, 105, 105, 112, 159, 1})]
		public virtual PdfRegion offset(float horizontalOffset, float verticalOffset)
		{
			global::com.intuit.cg.fs.fps.api.pdf.PdfRegion result = this;
			if ((float)horizontalOffset > 0.0f || (float)verticalOffset > 0.0f)
			{
				float newWidth = offsetWidth((float)horizontalOffset);
				float newHeight = offsetHeight((float)verticalOffset);
				PdfPoint newOrigin = origin.offset((float)horizontalOffset, (float)verticalOffset);
				result = create(newOrigin, newWidth, newHeight, getRotation(), (java.awt.geom.AffineTransform)(object)getTransform().orElse((object)null));
			}
			return result;
		}

		// The four margin forms move each edge inward by the margin. For LETTER with 36 they give
		// left 36, right 576, top 756 and bottom 36, which are the edges of LETTER_ART.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)154)]
		public virtual float getLeft(float margin)
		{
			return (float)(getLeft() + (float)margin);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)171)]
		public virtual float getRight(float margin)
		{
			return (float)(getRight() - (float)margin);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)188)]
		public virtual float getTop(float margin)
		{
			return (float)(getTop() - (float)margin);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)204)]
		public virtual float getBottom(float margin)
		{
			return (float)(getBottom() + (float)margin);
		}

		// True only when getTransform returns a value, which here means a TransformedRegion.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)230)]
		public virtual bool hasTransform()
		{
			return getTransform().isPresent();
		}

		// Quarter turn: pivots on the bottom-right corner and swaps width and height.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)275)]
		public virtual PdfRegion rotate()
		{
			return rotate(DEGREE_90);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)320)]
		public override int hashCode()
		{
			// Tolerant equality is not transitive, so only a constant hash stays consistent with equals.
			return 0;
		}

		// The exact runtime type must match, so a PdfRegion never equals a TransformedRegion with
		// the same geometry. Origins are compared with PdfPoint.equals and sizes with
		// FloatUtil.areEqual, so both allow whatever tolerance FloatUtil applies.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{160, 212, 132, 130, 131, 130, 142, 162, 103})]
		public override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			if ((object)GetType() != (object)obj.GetType())
			{
				return false;
			}
			PdfRegion other = (PdfRegion)obj;
			return (!origin.equals((object)other.origin) || !com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)height, (float)other.height) || !com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)width, (float)other.width)?0:1) != 0;
		}

		// Produces text such as {origin:{x:0.0,y:0.0},width:612.0,height:792.0}, nesting
		// PdfPoint's form.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)346)]
		public override string toString()
		{
			return new global::java.lang.StringBuilder().append("{origin:").append((object)origin).append(",width:").append((float)width).append(",height:").append((float)height).append("}").toString();
		}

		// Casts to PdfRegion; an argument of any other type fails at the cast.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)21)]
		public virtual int compareTo(object obj)
		{
			return compareTo((PdfRegion)obj);
		}

		// Region that also keeps a rotation in degrees and an AffineTransform. getTransform and
		// getRotation expose them, so offset and create carry them into derived regions.
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
		internal class TransformedRegion : PdfRegion
		{
			/// <summary>
			/// Callers in this file pass null for the marker; the other arguments go to the private
			/// constructor.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)354)]
			internal TransformedRegion(PdfPoint origin, float width, float height, float rotation, java.awt.geom.AffineTransform transform, PdfRegion.AccessMarker marker)
			: this((PdfPoint)origin, (float)width, (float)height, (float)rotation, (java.awt.geom.AffineTransform)transform)
			{
			}

			/// <summary>
			/// Optional.of rejects null. Both paths in this file that build this type, create and
			/// rotate, supply a non-null transform.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/awt/geom/AffineTransform;>;")]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)376)]
			public override java.util.Optional getTransform()
			{
				return java.util.Optional.of((object)transform);
			}

			/// <summary>
			/// Returns the angle exactly as passed in, in degrees.
			/// </summary>
			public override float getRotation()
			{
				return rotation;
			}

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private java.awt.geom.AffineTransform transform;

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private float rotation;

			/// <summary>
			/// The base hash is the constant 0, so the value varies only with the transform's hash.
			/// Equal regions must have equal transforms and therefore get equal hashes.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)388)]
			public override int hashCode()
			{
				return java.util.Objects.hash(new object[]{(object)transform, (object)global::java.lang.Integer.valueOf((int)base.hashCode())});
			}

			/// <summary>
			/// Checks the transform with AffineTransform.equals, which compares matrix entries
			/// exactly, before the tolerant geometry check. base.equals then repeats the type check
			/// and compares origin and size.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{161, 24, 132, 130, 131, 130, 142, 130, 103, 147, 162})]
			public override bool equals(object obj)
			{
				if ((object)this == obj)
				{
					return true;
				}
				if (obj == null)
				{
					return false;
				}
				if ((object)GetType() != (object)obj.GetType())
				{
					return false;
				}
				TransformedRegion other = (TransformedRegion)obj;
				if (!transform.equals((object)other.transform))
				{
					return false;
				}
				return base.equals((object)other);
			}

			/// <summary>
			/// Wraps the base text, giving {transform:..., extends:{origin:...}}.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)418)]
			public override string toString()
			{
				return new global::java.lang.StringBuilder().append("{transform:").append((object)transform).append(", extends:").append(base.toString()).append("}").toString();
			}

			/// <summary>
			/// Same origin-only ordering as the base; transform and rotation are ignored.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)354)]
			public override int compareTo(object obj)
			{
				return base.compareTo((PdfRegion)obj);
			}

			/// <summary>
			/// Empty; a call only makes sure this class's static constructor has run.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void initializeTransformed()
			{
			}

			/// <summary>
			/// Stores the transform reference as given, without copying it.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{160, 254, 109, 104, 105})]
			private TransformedRegion(PdfPoint origin, float width, float height, float rotation, java.awt.geom.AffineTransform transform)
			: base((PdfPoint)origin, (float)width, (float)height)
			{
				this.transform = transform;
				this.rotation = (float)rotation;
			}

			/// <summary>
			/// Runs PdfRegion.initialize the first time TransformedRegion is used, so the outer
			/// presets exist first.
			/// </summary>
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static TransformedRegion()
			{
				global::com.intuit.cg.fs.fps.api.pdf.PdfRegion.initialize();
			}
		}

		// Its constructor throws, so no instance is ever made; the type appears only as the null
		// marker argument.
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethodAttribute(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal class AccessMarker : java.lang.Object
		{
			internal AccessMarker()
			{
				throw null;
			}
		}

		// .NET sorting routes here and gets the origin-only order.
		int System.IComparable.CompareTo(object b)
		{
			return compareTo((object)b);
		}
	}
}
