// Replacement for java.security.MessageDigest over System.Security.Cryptography (Java runtime stand-in).
using System.Security.Cryptography;

namespace java.security
{
    public abstract class MessageDigest : java.lang.Object
    {
        private readonly string algorithm;

        protected MessageDigest(string algorithm) { this.algorithm = algorithm; }

        public static MessageDigest getInstance(string algorithm)
        {
            if (algorithm == null) throw new java.lang.NullPointerException("null algorithm name");
            switch (algorithm.ToUpperInvariant())
            {
                case "MD5": return new HashDigest(algorithm, HashAlgorithmName.MD5);
                case "SHA-1":
                case "SHA1":
                case "SHA": return new HashDigest(algorithm, HashAlgorithmName.SHA1);
                case "SHA-256": return new HashDigest(algorithm, HashAlgorithmName.SHA256);
                case "SHA-384": return new HashDigest(algorithm, HashAlgorithmName.SHA384);
                case "SHA-512": return new HashDigest(algorithm, HashAlgorithmName.SHA512);
                // Names Java's default provider also offers, such as SHA-224 and MD2, end here as
                // NoSuchAlgorithmException.
                default: throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
            }
        }

        public abstract void update(byte[] input, int offset, int len);

        public void update(byte[] input) => update(input, 0, input.Length);

        public abstract byte[] digest();

        public byte[] digest(byte[] input)
        {
            update(input);
            return digest();
        }

        public abstract void reset();

        private sealed class HashDigest : MessageDigest
        {
            private readonly HashAlgorithmName name;
            private IncrementalHash hash;

            internal HashDigest(string algorithm, HashAlgorithmName name) : base(algorithm)
            {
                this.name = name;
                hash = IncrementalHash.CreateHash(name);
            }

            public override void update(byte[] input, int offset, int len) => hash.AppendData(input, offset, len);

            public override byte[] digest() => hash.GetHashAndReset();

            public override void reset()
            {
                hash.Dispose();
                hash = IncrementalHash.CreateHash(name);
            }
        }
    }

    [System.Serializable]
    public class GeneralSecurityException : java.lang.Exception
    {
        public GeneralSecurityException(string message) : base(message) { }
    }

    [System.Serializable]
    public class NoSuchAlgorithmException : GeneralSecurityException
    {
        public NoSuchAlgorithmException(string message) : base(message) { }
    }
}
