/*
 * Holds a 2D position as two floats and provides tolerant ordering, tolerant equality, translation
 * and rotation about the point itself. The factory create and both offset methods return the
 * shared originPoint instead of a new object when FloatUtil.isZero accepts both coordinates;
 * PdfRegion also uses that instance in place of a null origin. Every ordering entry point ends in
 * compareTo with an epsilon point, whose x and y serve as per-axis tolerances. The one-argument
 * overload, the object overload and the .NET IComparable method all use epsilonPoint. Equality
 * checks each axis with FloatUtil.areEqual and pairs with a constant hash.
 */
using System;
namespace com.intuit.cg.fs.fps.api.pdf
{

	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/intuit/cg/fs/fps/api/pdf/PdfPoint;>;")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"java.lang.Comparable"})]
	public class PdfPoint : java.lang.Object, java.lang.Comparable, global::System.IComparable
	{
		// Builds the two shared points before any static member is read; create and
		// compareTo(PdfPoint) both depend on them being set.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 164, 116})]
		static PdfPoint()
		{
			originPoint = new PdfPoint(0.0f, 0.0f);
			epsilonPoint = new PdfPoint(0.001f, 0.001f);
		}

		// Shared (0,0) instance. create returns it for zero input, and the PdfRegion constructor
		// uses it when handed a null origin.
		internal static PdfPoint originPoint;
		// Default tolerance for compareTo: 0.001 on each axis, read by compareTo as
		// epsilon.xPosition and epsilon.yPosition.
		internal static PdfPoint epsilonPoint;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private float xPosition;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private float yPosition;

		// Empty; calling it only makes sure the static constructor has run.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void initialize()
		{
		}

		public virtual float getX()
		{
			return xPosition;
		}

		public virtual float getY()
		{
			return yPosition;
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.intuit.cg.fs.fps.api.pdf.PdfPoint ORIGIN
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return originPoint;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.intuit.cg.fs.fps.api.pdf.PdfPoint EPSILON
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return epsilonPoint;
			}
		}

		// Returns originPoint, not a new object, when both coordinates pass FloatUtil.isZero, so
		// create(0,0) and ORIGIN are the same reference. Any other pair, such as (0,5), gets a
		// fresh point.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)40)]
		public static PdfPoint create(float xPosition, float yPosition)
		{
			return !com.intuit.cg.fs.fps.util.FloatUtil.isZero((float)xPosition) || !com.intuit.cg.fs.fps.util.FloatUtil.isZero((float)yPosition)?new PdfPoint((float)xPosition, (float)yPosition):originPoint;
		}

		// Compares y first and looks at x only when FloatUtil.compare returns 0 for the y values,
		// with epsilon.yPosition as that tolerance; x then uses epsilon.xPosition. Neither other
		// nor epsilon may be null, since both are dereferenced directly.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{23, 120})]
		public virtual int compareTo(PdfPoint other, PdfPoint epsilon)
		{
			int result = com.intuit.cg.fs.fps.util.FloatUtil.compare((float)yPosition, (float)other.yPosition, (float)epsilon.yPosition);
			return result != 0?result:com.intuit.cg.fs.fps.util.FloatUtil.compare((float)xPosition, (float)other.xPosition, (float)epsilon.xPosition);
		}

		// Adds the offsets and goes through create, so a move that lands on zero yields the shared
		// origin: (2,3).offset(-2,-3) returns ORIGIN.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)85)]
		public virtual PdfPoint offset(float horizontalOffset, float verticalOffset)
		{
			return create((float)(xPosition + (float)horizontalOffset), (float)(yPosition + (float)verticalOffset));
		}

		// Builds translate(x,y)·rotate·translate(-x,-y). Applied to a point, this shifts this
		// point to (0,0), rotates by the angle (given in degrees, converted to radians) and shifts
		// back, so this point stays fixed. The three calls must keep this order; without the
		// translates the rotation would pivot on (0,0).
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{55, 134, 180, 174, 150})]
		public virtual java.awt.geom.AffineTransform createRotationTransform(float rotation)
		{
			java.awt.geom.AffineTransform transform = new java.awt.geom.AffineTransform();
			transform.translate((double)xPosition, (double)yPosition);
			transform.rotate(global::java.lang.Math.toRadians((double)(float)rotation));
			transform.translate((double)(float)(-xPosition), (double)(float)(-yPosition));
			return transform;
		}

		// Requires the exact same runtime type, so a PdfPoint never equals an instance of a
		// subclass, even with the same coordinates.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{78, 132, 130, 131, 130, 142, 130, 103})]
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
			PdfPoint other = (PdfPoint)obj;
			// Tolerant comparison through FloatUtil; hashCode is constant, so equal points
			// always hash alike.
			return (!com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)xPosition, (float)other.xPosition) || !com.intuit.cg.fs.fps.util.FloatUtil.areEqual((float)yPosition, (float)other.yPosition)?0:1) != 0;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 175, 104, 104, 104})]
		public PdfPoint(float xPosition, float yPosition)
		{
			this.xPosition = (float)xPosition;
			this.yPosition = (float)yPosition;
		}

		// Uses epsilonPoint as the per-axis tolerance; this is the order that sorting through
		// Comparable or IComparable sees.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)65)]
		public virtual int compareTo(PdfPoint other)
		{
			return compareTo(other, PdfPoint.epsilonPoint);
		}

		// Treats the argument as a displacement vector. A null argument is dereferenced and
		// throws.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)95)]
		public virtual PdfPoint offset(PdfPoint offset)
		{
			return this.offset((float)offset.xPosition, (float)offset.yPosition);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)122)]
		public override int hashCode()
		{
			// Tolerant equality is not transitive, so only a constant hash stays consistent with equals.
			return 0;
		}

		// Produces text such as {x:1.5,y:-2.0}, with each float formatted by StringBuilder.append.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)147)]
		public override string toString()
		{
			return new global::java.lang.StringBuilder().append("{x:").append((float)xPosition).append(",y:").append((float)yPosition).append("}").toString();
		}

		// Casts to PdfPoint before comparing; an argument of any other type fails at the cast.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)20)]
		public virtual int compareTo(object obj)
		{
			return compareTo((PdfPoint)obj);
		}

		// .NET entry point that routes into the same y-then-x ordering through compareTo(object).
		int System.IComparable.CompareTo(object b)
		{
			return compareTo((object)b);
		}
	}
}
