/*
 * Hashes a byte array with MD5 and returns the 16-byte digest as 32 lowercase hex characters; null
 * input returns null, and a missing MD5 algorithm is rethrown as SystemException.
 */
namespace com.intuit.cg.fs.fps.util
{
	public class MessageDigestUtil : java.lang.Object
	{
		private const int SHIFT_COUNT = 4;

		private const int LOW_NIBBLE_MASK = 15;

		private const int HIGH_NIBBLE_MASK = 240;

		private const string HEX_CHARS = "0123456789abcdef";

		private MessageDigestUtil()
		{
		}

		public static string md5HexString(byte[] pdfBytes)
		{
			string result = null;
			if (pdfBytes != null)
			{
				try
				{
					byte[] array = java.security.MessageDigest.getInstance("MD5").digest(pdfBytes);
					java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
					byte[] array2 = array;
					int num = array2.Length;
					for (int i = 0; i < num; i++)
					{
						// The sbyte cast sign-extends, but both masks drop the extra bits: 0xAB
						// becomes -85, (-85 & 240) >> 4 = 10 and -85 & 15 = 11, appending "ab".
						int b = (sbyte)array2[i];
						stringBuilder.append(java.lang.String.instancehelper_charAt(HEX_CHARS, (b & HIGH_NIBBLE_MASK) >> SHIFT_COUNT));
						stringBuilder.append(java.lang.String.instancehelper_charAt(HEX_CHARS, b & LOW_NIBBLE_MASK));
					}
					result = stringBuilder.toString();
				}
				catch (java.security.NoSuchAlgorithmException ex)
				{
					throw new com.intuit.services.fs.common.exception.SystemException(ex);
				}
			}
			return result;
		}
	}
}
