/*
 * Implements an XPath numeric position predicate such as [2]. It keeps a one-based position that
 * is checked when the object is built, and evaluate keeps only the candidate found at that
 * position. Both constructors reject values below 1 with IllegalArgumentException, and the string
 * constructor also turns parse failures into that exception. FIRST exposes one shared instance for
 * position 1, which the static constructor creates. accept shows the predicate to a PathVisitor as
 * a leaf, calling enter and then exit.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    public class PositionPredicate : com.intuit.cg.fs.fps.ml.xpath.Predicate
    {
        /// <summary>
        /// Lowest accepted position, because positions count from 1 as in XPath.
        /// </summary>
        public const int FIRST_POSITION = 1;
        /// <summary>
        /// Shared position-1 instance created by the static constructor and returned by FIRST.
        /// </summary>
        internal static com.intuit.cg.fs.fps.ml.xpath.PositionPredicate firstPredicate;
        /// <summary>
        /// At least 1 once either constructor returns.
        /// </summary>
        private int position;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 165, 168, 247, 69, 226, 61, 129,
                191, 6, 137, 159, 6})]
        public PositionPredicate(string position)
        {
            try
            {
                // parseInt accepts a leading sign, so "-3" parses here and is rejected by the
                // range check below, while "abc" or an empty string fails here.
                this.position = java.lang.Integer.parseInt(position);
            }
            catch (java.lang.NumberFormatException)
            {
                string invalidMessage = new java.lang.StringBuilder().append("Invalid position indicator: ").append(position).toString();
                // The message carries the raw input. The NumberFormatException is not attached as
                // the cause.
                throw new java.lang.IllegalArgumentException(invalidMessage);
            }

            // Zero and negative values are rejected; for "0" the message ends with "but was: 0".
            if (this.position < 1)
            {
                string message = new java.lang.StringBuilder().append("Invalid position indicator, must be greater than zero, but was: ").append(position).toString();
                throw new java.lang.IllegalArgumentException(message);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 187, 104, 103, 137, 159, 6})]
        public PositionPredicate(int position)
        {
            this.position = position;

            if (this.position < 1)
            {
                string message = new java.lang.StringBuilder().append("Invalid position indicator, must be greater than zero, but was: ").append(position).toString();
                throw new java.lang.IllegalArgumentException(message);
            }
        }

        public virtual int getPosition()
        {
            return position;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlEleme" +
            "nt;>;)Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/Xml" +
            "Element;>;")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                6, 134, 103, 187, 100, 131, 104, 130,
                130})]
        public override com.intuit.cg.fs.fps.ml.common.Container evaluate(com.intuit.cg.fs.fps.ml.common.Container candidates)
        {
            // Counts down from the position. With position 3 and candidates a, b, c, d, the
            // counter goes 2, 1, 0, so c is kept and the loop stops. With fewer candidates than
            // the position, the result stays empty, so it never holds more than one element.
            com.intuit.cg.fs.fps.ml.common.Container result = com.intuit.cg.fs.fps.ml.common.Container.emptyList();
            int counter = position;
            for (var candidate = candidates.iterator(); candidate.hasNext(); )
            {
                com.intuit.cg.fs.fps.ml.xml.XmlElement me = (com.intuit.cg.fs.fps.ml.xml.XmlElement)candidate.next();
                --counter;
                if (counter == 0)
                {
                    // add returns the container to use, so its result is assigned back.
                    result = result.add(me);
                    break;
                }
            }

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                26, 104})]
        public override bool accept(com.intuit.cg.fs.fps.ml.xpath.PathVisitor pathVisitor)
        {
            // A position predicate has no children, so it goes straight from enter to exit, and
            // exit's answer becomes accept's result.
            pathVisitor.enter(this);
            return pathVisitor.exit(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(83)]
        public override string toString()
        {
            // Position 2 prints as "[2]".
            return new java.lang.StringBuilder().append("[").append(position).append("]").toString();
        }

        [IKVM.Attributes.LineNumberTable(18)]
        static PositionPredicate()
        {
            // Goes through the int constructor, which passes its range check because
            // FIRST_POSITION is 1.
            com.intuit.cg.fs.fps.ml.xpath.PositionPredicate.firstPredicate = new com.intuit.cg.fs.fps.ml.xpath.PositionPredicate(com.intuit.cg.fs.fps.ml.xpath.PositionPredicate.FIRST_POSITION);
        }

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        public static com.intuit.cg.fs.fps.ml.xpath.PositionPredicate FIRST
        {
            [IKVM.Attributes.HideFromJava]
            get
            {
                return firstPredicate;
            }
        }
    }
}
