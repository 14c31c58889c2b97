namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// A named attribute value of an element.
    /// </summary>
    public class Attribute : global::java.lang.Object
    {
        private readonly string name;
        private readonly string value;

        public Attribute(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        public virtual string getName()
        {
            return name;
        }

        public virtual string getValue()
        {
            return value;
        }

        /// <summary>
        /// The value, or null when it is empty.
        /// </summary>
        public virtual string getValueOrNull()
        {
            string text = getValue();
            return text == null || text.Length == 0 ? null : text;
        }

        public override bool equals(object other)
        {
            Attribute that = other as Attribute;
            return that != null && global::java.util.Objects.equals(name, that.getName()) && global::java.util.Objects.equals(getValue(), that.getValue());
        }

        public override int hashCode()
        {
            return global::java.util.Objects.hash(new object[] { name, getValue() });
        }

        public override string toString()
        {
            return name + "=\"" + getValue() + "\"";
        }

        /// <summary>
        /// An attribute whose value is worked out when it is read.
        /// </summary>
        public abstract class Base : Attribute
        {
            protected Base(string name)
                : base(name, null)
            {
            }

            public abstract override string getValue();
        }
    }
}
