// Replacement for java.awt.geom.AffineTransform (AWT stand-in): a 2D affine matrix
// [m00 m01 m02; m10 m11 m12]. translate/rotate/scale concatenate on the right, as in Java.
namespace java.awt.geom
{
    public class AffineTransform : java.lang.Object
    {
        private double m00 = 1, m10, m01, m11 = 1, m02, m12;

        public AffineTransform()
        {
        }

        public virtual void translate(double tx, double ty)
        {
            m02 = tx * m00 + ty * m01 + m02;
            m12 = tx * m10 + ty * m11 + m12;
        }

        public virtual void rotate(double theta)
        {
            double sin = System.Math.Sin(theta);
            double cos = System.Math.Cos(theta);
            // Quarter turns are made exact, so 90 degrees does not leave 6e-17 in the matrix.
            if (sin == 1.0 || sin == -1.0)
            {
                cos = 0.0;
            }
            else if (cos == 1.0 || cos == -1.0)
            {
                sin = 0.0;
            }
            double n00 = m00 * cos + m01 * sin;
            double n01 = -m00 * sin + m01 * cos;
            double n10 = m10 * cos + m11 * sin;
            double n11 = -m10 * sin + m11 * cos;
            m00 = n00;
            m01 = n01;
            m10 = n10;
            m11 = n11;
        }

        public virtual void scale(double sx, double sy)
        {
            m00 *= sx;
            m10 *= sx;
            m01 *= sy;
            m11 *= sy;
        }

        /// <summary>Fills { m00, m10, m01, m11, m02, m12 }: the a b c d e f of a PDF "cm".</summary>
        public virtual void getMatrix(double[] flatmatrix)
        {
            flatmatrix[0] = m00;
            flatmatrix[1] = m10;
            flatmatrix[2] = m01;
            flatmatrix[3] = m11;
            if (flatmatrix.Length > 5)
            {
                flatmatrix[4] = m02;
                flatmatrix[5] = m12;
            }
        }

        public override bool equals(object obj)
        {
            return obj is AffineTransform o && m00 == o.m00 && m01 == o.m01 && m02 == o.m02
                && m10 == o.m10 && m11 == o.m11 && m12 == o.m12;
        }

        public override int hashCode()
        {
            return System.HashCode.Combine(m00, m01, m02, m10, m11, m12);
        }

        public override string toString()
        {
            return "AffineTransform[[" + num(m00) + ", " + num(m01) + ", " + num(m02) + "], ["
                + num(m10) + ", " + num(m11) + ", " + num(m12) + "]]";
        }

        private static string num(double d)
        {
            // Java prints doubles with at least one decimal and a zero without its sign.
            d = d == 0.0 ? 0.0 : d;
            string s = d.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            return s.Contains('.') || s.Contains('E') ? s : s + ".0";
        }
    }
}
