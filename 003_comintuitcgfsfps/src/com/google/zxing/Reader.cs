/*
 * Decodes a barcode from a binary bitmap into a Result, and may throw NotFoundException,
 * ChecksumException or FormatException. The two decode overloads differ only by the extra Map
 * argument, and reset is declared beside them.
 */
using System;
using com.google.zxing;
using java.util;
namespace com.google.zxing
{
	public interface Reader
	{
		/// <exception cref="com.google.zxing.NotFoundException"></exception>
		/// <exception cref="com.google.zxing.ChecksumException"></exception>
		/// <exception cref="com.google.zxing.FormatException"></exception>
		com.google.zxing.Result decode(com.google.zxing.BinaryBitmap bb);
		/// <exception cref="com.google.zxing.NotFoundException"></exception>
		/// <exception cref="com.google.zxing.ChecksumException"></exception>
		/// <exception cref="com.google.zxing.FormatException"></exception>
		com.google.zxing.Result decode(com.google.zxing.BinaryBitmap bb, java.util.Map m);
		void reset();
	}
}
