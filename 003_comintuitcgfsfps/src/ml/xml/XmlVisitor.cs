namespace com.intuit.cg.fs.fps.ml.xml
{
    /// <summary>
    /// Walks XML elements: told on entering and leaving each element; false stops the walk.
    /// The static methods hold the default bodies under each name implementers call them by.
    /// </summary>
    public interface XmlVisitor
    {
        bool keepVisiting()
        {
            return __DefaultImplementations.keepVisiting(this);
        }

        bool enterElement(XmlElement element)
        {
            return __DefaultImplementations.enterElement(this, element);
        }

        bool exitElement(XmlElement element)
        {
            return __DefaultImplementations.exitElement(this, element);
        }

        public static class __DefaultImplementations
        {
            public static bool keepVisiting(XmlVisitor self)
            {
                return true;
            }

            public static bool enterElement(XmlVisitor self, XmlElement element)
            {
                // Calls keepVisiting through self, so a visitor that overrides only keepVisiting
                // also controls entering and leaving.
                return self.keepVisiting();
            }

            public static bool exitElement(XmlVisitor self, XmlElement element)
            {
                return self.keepVisiting();
            }
        }

        /// <summary>
        /// Both of these names always return true and ignore any override of keepVisiting on self.
        /// </summary>
        public static bool defaultKeepVisiting(XmlVisitor self) { return __DefaultImplementations.keepVisiting(self); }
        public static bool keepVisitingDefault(XmlVisitor self) { return __DefaultImplementations.keepVisiting(self); }
        /// <summary>
        /// These do call self.keepVisiting(), so unlike the two helpers above they follow an
        /// override.
        /// </summary>
        public static bool defaultEnterElement(XmlVisitor self, XmlElement element) { return __DefaultImplementations.enterElement(self, element); }
        public static bool defaultExitElement(XmlVisitor self, XmlElement element) { return __DefaultImplementations.exitElement(self, element); }
    }
}
