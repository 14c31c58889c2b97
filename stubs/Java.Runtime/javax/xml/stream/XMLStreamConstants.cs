// Replacement runtime (stand-in for javax.xml.stream.XMLStreamConstants): the StAX event type codes.
namespace javax.xml.stream
{
    public static class XMLStreamConstants
    {
        public const int START_ELEMENT = 1;
        public const int END_ELEMENT = 2;
        public const int PROCESSING_INSTRUCTION = 3;
        public const int CHARACTERS = 4;
        public const int COMMENT = 5;
        public const int START_DOCUMENT = 7;
        public const int END_DOCUMENT = 8;
        public const int ENTITY_REFERENCE = 9;
        public const int ATTRIBUTE = 10;
        public const int DTD = 11;
        public const int CDATA = 12;
    }
}
