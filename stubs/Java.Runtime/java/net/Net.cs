// Replacement for the java.net names 003 uses (Java runtime stand-in): InetAddress over
// System.Net.Dns, URLDecoder, URLConnection and the exceptions.
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace java.net
{
    public class InetAddress : java.lang.Object, java.io.Serializable.__Interface
    {
        private readonly string hostName;
        private readonly IPAddress address;

        private InetAddress(string hostName, IPAddress address)
        {
            this.hostName = hostName;
            this.address = address;
        }

        public static InetAddress getLocalHost()
        {
            string name;
            try
            {
                name = Dns.GetHostName();
            }
            catch (SocketException e)
            {
                throw new UnknownHostException(e.Message);
            }
            IPAddress address = IPAddress.Loopback;
            try
            {
                // An unresolvable host name gives the loopback address here, where Java's
                // getLocalHost throws UnknownHostException; only an IPv4 address is ever taken.
                address = Dns.GetHostAddresses(name).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? IPAddress.Loopback;
            }
            catch (SocketException)
            {
            }
            return new InetAddress(name, address);
        }

        public string getHostName() => hostName;

        public string getHostAddress() => address.ToString();

        public override string toString() => hostName + "/" + getHostAddress();
    }

    public sealed class URLDecoder
    {
        private URLDecoder() { }

        // application/x-www-form-urlencoded decoding: '+' is a space, %xy sequences are bytes in the charset.
        public static string decode(string s, string enc)
        {
            System.Text.Encoding encoding = java.nio.charset.Charset.encodingFor(enc);
            return decode(s, encoding);
        }

        private static string decode(string s, System.Text.Encoding encoding)
        {
            var sb = new System.Text.StringBuilder();
            var bytes = new System.Collections.Generic.List<byte>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (c == '%')
                {
                    bytes.Clear();
                    while (i < s.Length && s[i] == '%')
                    {
                        if (i + 2 >= s.Length) throw new java.lang.IllegalArgumentException("URLDecoder: Incomplete trailing escape (%) pattern");
                        int hi = java.lang.Character.digit(s[i + 1], 16), lo = java.lang.Character.digit(s[i + 2], 16);
                        if (hi < 0 || lo < 0) throw new java.lang.IllegalArgumentException("URLDecoder: Illegal hex characters in escape (%) pattern");
                        bytes.Add((byte)(hi * 16 + lo));
                        i += 3;
                    }
                    sb.Append(encoding.GetString(bytes.ToArray()));
                }
                else
                {
                    sb.Append(c == '+' ? ' ' : c);
                    i++;
                }
            }
            return sb.ToString();
        }
    }

    public abstract class URLConnection : java.lang.Object
    {
    }

    [System.Serializable]
    public class MalformedURLException : java.io.IOException
    {
    }

    [System.Serializable]
    public class UnknownHostException : java.io.IOException
    {
        public UnknownHostException() { }
        public UnknownHostException(string message) : base(message) { }
    }
}
