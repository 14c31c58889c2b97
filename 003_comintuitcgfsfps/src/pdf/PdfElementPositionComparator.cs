/*
 * Orders PDF elements by position: first by page number, then by form index, then by the vertical
 * band of the region's bottom edge, and last by left edge. The public compare runs the private
 * helpers in that order and moves to the next key only on a tie. The other members forward the
 * Comparator default methods and connect the object to .NET serialization through the IKVM
 * helpers.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using com.intuit.cg.fs.fps.api.pdf;
using java.lang;
using java.util;
using java.util.function;

namespace com.intuit.cg.fs.fps.pdf
{
    [System.Serializable]
    public class PdfElementPositionComparator : Object, Comparator, java.io.Serializable.__Interface, ISerializable
    {
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Height in points of each band that compareVertical groups bottoms into. A larger value
        /// makes more elements on nearby lines tie, and those ties are then ordered by left edge.
        /// </summary>
        private const float VERTICAL_ALLOWANCE = 5f;

        /// <summary>
        /// Returns the plain difference, and compare uses only its sign.
        /// </summary>
        private int comparePage(int one, int two)
        {
            return one - two;
        }

        private int compareForm(int one, int two)
        {
            return one - two;
        }

        /// <summary>
        /// Compares two before one, so the element in the higher bottom band sorts first. For
        /// example, with one = 100 and two = 120, the bands are 20 and 24 and the result is
        /// positive, so the element at 100 sorts after the one at 120.
        /// </summary>
        private int compareVertical(float one, float two)
        {
            int result = Double.compare(Math.floor(two / VERTICAL_ALLOWANCE), Math.floor(one / VERTICAL_ALLOWANCE));
            // Bottoms in the same 5-point band count as equal: 100 and 103 tie, but 100 and 106 do not.
            // Banding keeps the tie transitive, so sort results do not depend on input order.

            return result;
        }

        public virtual int compare(PdfElement arg0, PdfElement arg1)
        {
            int result = comparePage(arg0.getPage(), arg1.getPage());
            if (result == 0)
            {
                result = compareForm(arg0.getFormIndex(), arg1.getFormIndex());
                if (result == 0)
                {
                    com.intuit.cg.fs.fps.api.pdf.PdfRegion region = arg0.getRegion();
                    com.intuit.cg.fs.fps.api.pdf.PdfRegion otherRegion = arg1.getRegion();
                    // Reached only when page and form index both tie, and both elements must carry
                    // a region at this point.
                    result = compareVertical(region.getBottom(), otherRegion.getBottom());
                    if (result == 0)
                    {
                        // Elements in the same band are ordered left to right. Float.compare also
                        // gives NaN and -0.0 a fixed place in that order.
                        result = Float.compare(region.getLeft(), otherRegion.getLeft());
                    }
                }
            }

            return result;
        }

        public PdfElementPositionComparator()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int compare(object obj1, object obj2)
        {
            // Untyped bridge for callers that hold the raw Comparator. An argument that is not a
            // PdfElement fails the cast.
            return compare((PdfElement)obj1, (PdfElement)obj2);
        }

        public virtual Comparator thenComparing(Comparator other)
        {
            // Each of these forwards builds a composed comparator in which this instance is the
            // primary key.
            return Comparator.__DefaultMethods.thenComparing(this, other);
        }

        public virtual Comparator reversed()
        {
            return Comparator.__DefaultMethods.reversed(this);
        }

        public virtual Comparator thenComparing(Function function, Comparator other)
        {
            return Comparator.__DefaultMethods.thenComparing(this, function, other);
        }

        public virtual Comparator thenComparing(Function function)
        {
            return Comparator.__DefaultMethods.thenComparing(this, function);
        }

        public virtual Comparator thenComparingInt(ToIntFunction function)
        {
            return Comparator.__DefaultMethods.thenComparingInt(this, function);
        }

        public virtual Comparator thenComparingLong(ToLongFunction function)
        {
            return Comparator.__DefaultMethods.thenComparingLong(this, function);
        }

        public virtual Comparator thenComparingDouble(ToDoubleFunction function)
        {
            return Comparator.__DefaultMethods.thenComparingDouble(this, function);
        }

        bool Comparator.equals(object other)
        {
            return Object.instancehelper_equals(this, other);
        }

        /// <summary>
        /// Writes the object's serializable state through the IKVM helper. The explicit interface
        /// member below forwards here, so a subclass override is honoured.
        /// </summary>
        [System.Security.SecurityCritical]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.writeObject(this, info);
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        /// <summary>
        /// Deserialization constructor that pairs with GetObjectData and restores state through the
        /// same helper.
        /// </summary>
        protected PdfElementPositionComparator(SerializationInfo info, StreamingContext context)
        {
            ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
