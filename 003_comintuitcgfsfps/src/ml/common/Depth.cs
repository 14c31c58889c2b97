namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// How much of an element a copying builder takes over: DEEP the element with its children,
    /// SHALLOW and JUST_CHILDREN only the element itself (its attributes; the caller adds the children).
    /// </summary>
    public sealed class Depth : global::java.lang.Enum
    {
        public static readonly Depth DEEP = new Depth("DEEP", 0);
        public static readonly Depth SHALLOW = new Depth("SHALLOW", 1);
        public static readonly Depth JUST_CHILDREN = new Depth("JUST_CHILDREN", 2);

        private Depth(string name, int ordinal)
            : base(name, ordinal)
        {
        }

        public static Depth[] values()
        {
            return new Depth[] { DEEP, SHALLOW, JUST_CHILDREN };
        }

        public static Depth valueOf(string name)
        {
            return (Depth)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<Depth>.Value, name);
        }
    }
}
