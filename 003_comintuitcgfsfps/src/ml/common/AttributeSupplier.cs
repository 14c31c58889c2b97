namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// The attributes of an element being parsed, read by index or by name.
    /// </summary>
    public sealed class AttributeSupplier : global::java.lang.Object
    {
        private readonly global::org.xml.sax.Attributes attributes;

        public AttributeSupplier(global::org.xml.sax.Attributes attributes)
        {
            this.attributes = attributes;
        }

        public int getCount()
        {
            return attributes == null ? 0 : attributes.getLength();
        }

        public string getLocalName(int index)
        {
            string localName = attributes.getLocalName(index);
            return localName == null || localName.Length == 0 ? attributes.getQName(index) : localName;
        }

        public string getValue(int index)
        {
            return attributes.getValue(index);
        }

        /// <summary>
        /// The value of the attribute with the (qualified) name, or null.
        /// </summary>
        public string getValue(string name)
        {
            return attributes == null ? null : attributes.getValue(name);
        }

        /// <summary>
        /// The value of the attribute with the namespace URI ("" for none) and local name, or
        /// null.
        /// </summary>
        public string getValue(string uri, string localName)
        {
            if (attributes == null)
                return null;
            string value = attributes.getValue(uri, localName);
            return value != null || (uri != null && uri.Length > 0) ? value : attributes.getValue(localName);
        }

        public global::org.xml.sax.Attributes getAttributes()
        {
            return attributes;
        }
    }
}
