/*
 * Models a rectangle on a numbered page, stored as a bottom-left origin point plus width and
 * height, and derives smaller rectangles from it for field layout. Inset, rotation, comb splitting
 * and row splitting all return other instances rather than changing this one, since the fields are
 * only set in the constructor. The static create methods choose between a plain Region and a
 * TransformedRegion depending on whether an AffineTransform is supplied. getTransform returns null
 * here and is passed to create, so a region derived from a subclass that returns a transform keeps
 * it. Regions sort by page, then by top edge from high to low, then by left edge.
 */
using System;

namespace com.intuit.cg.fs.fps.render
{

	using AffineTransform = java.awt.geom.AffineTransform;
	using FieldPositionComparator = com.intuit.cg.fs.fps.pdf.FieldPositionComparator;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using System.ComponentModel;

    [Signature("Ljava/lang/Object;Ljava/lang/Comparable<Lcom/intuit/cg/fs/fps/render/Region;>;"), Implements(new string[] { "java.lang.Comparable" })]
	public class Region : java.lang.Object, java.lang.Comparable, global::System.IComparable
	{
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Region DEFAULT;
		public const float H_OFFSET = 2f;

		public const float V_OFFSET = 3f;

		public const int AUTO_SCALE = 0;

		public const int DEFAULT_SCALE = 100;

		protected internal const int DEGREE_90 = 90;

		protected internal const int DEGREE_270 = 270;

		protected internal const float TOLERANCE = 0.01f;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
		private int page;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
		private Point origin;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
		private float width;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
		private float height;

		public virtual float getLeft()
		{
			return origin.getX();
		}

		public virtual float getWidth()
		{
			return width;
		}

		public virtual float getRight()
		{
			return (float)(origin.getX() + width);
		}

		public virtual int getPage()
		{
			return page;
		}

        [LineNumberTable(new byte[] { 35, 118 }), MethodImpl(MethodImplOptions.NoInlining)]
        public Region(int page, float xPosition, float yPosition, float width, float height) : this(page, new Point(xPosition, yPosition), width, height)
		{
		}

        [LineNumberTable(new byte[] { 160, 145, 162, 216, 103, 135, 140, 103, 205, 103, 168, 106, 107, 183 }), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Region rotate(float rotation)
		{
			Region region = this;
			// Only exact quarter turns of 90 or 270 produce a new region; any other angle,
			// including 0 and 180, returns this instance.
			if (rotation == DEGREE_270 || rotation == DEGREE_90)
			{
				float height = getHeight();
				float width = getWidth();
				float x;
				float y;
				// The pivot is the bottom-right corner for 90 and the top-left corner for 270, and
				// the rotation transform is built around that point.
				if (rotation == DEGREE_90)
				{
					x = getRight();
					y = getBottom();
				}
				else
				{
					x = getLeft();
					y = getTop();
				}
				Point origin = new Point(x, y);
				AffineTransform transform = origin.createRotationTransform(rotation);
				// Width and height are passed swapped, so a 100 by 20 region becomes a 20 by 100
				// transformed region.
				region = new TransformedRegion(page, origin, height, width, transform);
			}
			return region;
		}

        [LineNumberTable(new byte[] { 160, 128, 98, 152, 105, 105, 112, 149 }), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Region offset(float horizontalOffset, float verticalOffset)
		{
			Region region = this;
			// Insets apply only if at least one offset is positive; otherwise this instance is
			// returned. With offsets 2 and 0 on a 100 by 20 region, width becomes 96.01 and height
			// 20.01.
			if (horizontalOffset > 0f || verticalOffset > 0f)
			{
				float width = offsetWidth(horizontalOffset);
				float height = offsetHeight(verticalOffset);
				Point origin = this.origin.offset(horizontalOffset, verticalOffset);
				// Passing getTransform keeps a transformed region transformed after the inset.
				region = create(page, origin, width, height, getTransform());
			}
			return region;
		}

		public virtual float getBottom()
		{
			return origin.getY();
		}

		public virtual float getHeight()
		{
			return height;
		}

        [LineNumberTable(new byte[] { 160, 183, 103, 107, 105, 142, 139, 159, 14, 249, 60, 232, 70 }), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Region[] getCombs(int count, float horizontalOffset, float verticalOffset)
		{
			// Splits the width into count equal slots laid left to right, and each cell is inset
			// and keeps this region's transform. For width 100, count 4 and offsets 2 and 1, cells
			// are 21.01 wide, start at x+2, x+27, x+52 and x+77, and are height−2+0.01 high. A
			// count of 0 returns an empty array.
			Region[] regions = new Region[count];
			float widthPerRecord = this.width / count;
			float width = offsetDimension(widthPerRecord, horizontalOffset);
			float height = offsetDimension(this.height, verticalOffset);

			for (int i = 0; i < count; i++)
			{
                // Position uses the uninset slot width, so each cell shifts right by
                // horizontalOffset inside its own slot.
                float offsetX = (float)(this.origin.getX() + (i * widthPerRecord)) + horizontalOffset;
				float offsetY = this.origin.getY() + verticalOffset;
				Point origin = new Point(offsetX, offsetY);
				regions[i] = create(page, origin, width, height, getTransform());
			}
			return regions;
		}

        [LineNumberTable(48), MethodImpl(MethodImplOptions.NoInlining)]
        public static Region create(int page, float xPosition, float yPosition, float width, float height, AffineTransform transform)
		{
			return create(page, new Point(xPosition, yPosition), width, height, transform);
		}

        [LineNumberTable(new byte[] { 46, 104, 103, 103, 104, 105 }), MethodImpl(MethodImplOptions.NoInlining)]
        public Region(int page, Point origin, float width, float height)
		{
			this.page = page;
			this.origin = origin;
			this.width = width;
			this.height = height;
		}

        [LineNumberTable(new byte[] { 61, 174, 134, 103, 135, 168, 166, 223, 22, 220 }), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int compareTo(Region that)
		{
			// Page difference decides first, so lower page numbers sort earlier.
			int result = page - that.page;
			if (result == 0)
			{
                float top = this.getTop();
                float thatTop = that.getTop();
				// Only whether compareVertical returns zero is used; any nonzero result is
				// replaced by the direct top comparison below.
				result = FieldPositionComparator.compareVertical(top, thatTop);

				if (result == 0)// if within the same row compare horizontally
				{
					result = ((this.getLeft() < that.getLeft()) ? -1 : (this.getLeft() == that.getLeft()) ? 0 : 1);
				}
				else
				{
					// A higher top edge sorts first, so regions order from the top of the page
					// downward.
					result = ((top > thatTop) ? -1 : (top == thatTop) ? 0 : 1);
				}
			}
			return result;
		}

		public virtual float getTop()
		{
			return (float)(origin.getY() + height);
		}

        [LineNumberTable(new byte[] { 14, 135, 209, 142 }), MethodImpl(MethodImplOptions.NoInlining)]
        public static Region create(int page, Point origin, float width, float height, AffineTransform transform)
		{
			Region region;
			// A null transform yields a plain Region, and any other value yields a
			// TransformedRegion with the same geometry.
			if (transform == null)
			{
				region = new Region(page, origin, width, height);
			}
			else
			{
				region = new TransformedRegion(page, origin, width, height, transform);
			}
			return region;
		}

		public virtual AffineTransform getTransform()
		{
			return null;
		}

        [LineNumberTable(new byte[] { 160, 115, 117 }), MethodImpl(MethodImplOptions.NoInlining)]
        protected internal static float offsetDimension(float dimension, float offset)
		{
			// Removes the offset from both sides, adds 0.01 and never returns less than zero: 100
			// with offset 2 gives 96.01, and 3 with offset 2 gives 0.
			float val = dimension - 2f * offset + 0.01f;
			return (val < 0f)?0f:val;
		}

        [LineNumberTable(219), MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual float offsetWidth(float offset)
		{
			return offsetDimension(width, offset);
		}

        [LineNumberTable(224), MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual float offsetHeight(float offset)
		{
			return offsetDimension(height, offset);
		}

		public virtual Point getOrigin()
		{
			return origin;
		}

        [LineNumberTable(214), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool hasTransform()
		{
			return getTransform() != null;
		}

        [LineNumberTable(new byte[] { 160, 206, 103, 107, 110, 105, 139, 134, 139, 31, 24, 232, 71 }), MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Region[] getRows(int count, float horizontalOffset, float verticalOffset)
		{
			Region[] regions = new Region[count];
			// Rows stack upward from the origin in equal heights, with row 0 at the bottom. For
			// height 30, count 3 and vertical offset 1, rows start at y+1, y+11 and y+21, each
			// 8.01 high. Unlike getCombs, rows are always plain Regions, so no transform carries
			// over.
			float heightPerRow = this.height / count;
			float width = offsetDimension(this.width, horizontalOffset);
			float height = offsetDimension(heightPerRow, verticalOffset);

			if (height < 0f)
			{
				height = 0f;
			}
			for (int i = 0; i < count; i++)
			{
                regions[i] = new Region(page, origin.getX() + horizontalOffset, origin.getY() + (i * heightPerRow) + verticalOffset, width, height);
			}
			return regions;
		}

        [LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Volatile | Modifiers.Synthetic | Modifiers.Bridge), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int compareTo(object x0)
		{
			// The cast throws for an argument that is not a Region.
			return compareTo((Region)x0);
		}

		static Region()
		{
			DEFAULT = new Region(0, 0f, 0f, 0f, 0f);
		}

        [HideFromJava]
        int System.IComparable.CompareTo(object a)
        {
            return compareTo(a);
        }
    }

}
