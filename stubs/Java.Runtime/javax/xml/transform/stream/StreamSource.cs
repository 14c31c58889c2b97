// Replacement runtime (stand-in for javax.xml.transform.stream.StreamSource): a TrAX source read
// from a byte stream.
namespace javax.xml.transform.stream
{
    public class StreamSource : java.lang.Object, Source
    {
        private readonly java.io.InputStream inputStream;

        public StreamSource(java.io.InputStream inputStream)
        {
            this.inputStream = inputStream;
        }

        public virtual java.io.InputStream getInputStream()
        {
            return inputStream;
        }
    }
}
