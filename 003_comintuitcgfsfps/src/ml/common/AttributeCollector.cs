namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// Gathers the attributes an element writes, in order. Values are taken as text; a null
    /// value, or an empty Optional, writes no attribute.
    /// </summary>
    public sealed class AttributeCollector : global::java.lang.Object
    {
        private readonly global::java.util.List names = new global::java.util.ArrayList();
        private readonly global::java.util.List namespaces = new global::java.util.ArrayList();
        private readonly global::java.util.List values = new global::java.util.ArrayList();

        public AttributeCollector addAttribute(string name, object value)
        {
            return addAttribute(null, name, value);
        }

        /// <summary>
        /// An attribute in the namespace given by its URI (null for none).
        /// </summary>
        public AttributeCollector addAttribute(string namespaceUri, string name, object value)
        {
            string text = toText(value);
            if (text != null)
            {
                names.add(name);
                namespaces.add(namespaceUri);
                values.add(text);
            }
            return this;
        }

        /// <summary>
        /// Adds the attribute only when its text differs from the default's.
        /// </summary>
        public AttributeCollector addAttributeIfNotDefault(string name, object value, object defaultValue)
        {
            string text = toText(value);
            if (text != null && !text.Equals(toText(defaultValue)))
                addAttribute(name, text);
            return this;
        }

        public AttributeCollector addAttributeIfNotEmpty(string name, object value)
        {
            string text = toText(value);
            if (text != null && text.Length > 0)
                addAttribute(name, text);
            return this;
        }

        public int size()
        {
            return names.size();
        }

        public string getName(int index)
        {
            return (string)names.get(index);
        }

        public string getNamespace(int index)
        {
            return (string)namespaces.get(index);
        }

        public string getValue(int index)
        {
            return (string)values.get(index);
        }

        /// <summary>
        /// The text of the first attribute with the name, or null.
        /// </summary>
        public string getValue(string name)
        {
            int index = names.indexOf(name);
            return index < 0 ? null : (string)values.get(index);
        }

        /// <summary>
        /// The collected attributes as Attribute objects.
        /// </summary>
        public global::com.intuit.cg.fs.fps.util.Container getAttributes()
        {
            global::com.intuit.cg.fs.fps.util.Container result = global::com.intuit.cg.fs.fps.util.Containers.list();
            for (int i = 0; i < names.size(); i++)
                result = result.add(new Attribute(getName(i), getValue(i)));
            return result;
        }

        private static string toText(object value)
        {
            if (value is global::java.util.Optional)
                value = ((global::java.util.Optional)value).orElse(null);
            return value == null ? null : global::java.lang.Object.instancehelper_toString(value);
        }
    }
}
