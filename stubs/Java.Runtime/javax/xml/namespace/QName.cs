// Replacement runtime (stand-in for javax.xml.namespace.QName): a namespace URI plus a local part.
namespace javax.xml.@namespace
{
    public class QName : java.lang.Object
    {
        private readonly string namespaceURI;
        private readonly string localPart;

        public QName(string localPart) : this("", localPart)
        {
        }

        internal QName(string namespaceURI, string localPart)
        {
            if (localPart == null)
            {
                throw new java.lang.IllegalArgumentException("local part cannot be \"null\" when creating a QName");
            }
            this.namespaceURI = namespaceURI ?? "";
            this.localPart = localPart;
        }

        public virtual string getLocalPart()
        {
            return localPart;
        }

        public virtual string getNamespaceURI()
        {
            return namespaceURI;
        }
    }
}
