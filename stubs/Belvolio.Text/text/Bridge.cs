// Replacement for the iText 2.x API that 001 and 003 call under com.belvolio.text: the bridge
// between the Java-side types (streams, colours, exceptions) and iTextSharp.LGPLv2.Core, which
// does the real PDF work.
using System;

namespace com.belvolio.text
{
	internal static class Bridge
	{
		/// <summary>
		/// The Java stream as a System.IO.Stream that closes it when the package closes it, as the
		/// Java writers do when their document closes.
		/// </summary>
		internal static System.IO.Stream ToStream(java.io.OutputStream os) => os == null ? null : new OutputStreamAdapter(os);

		internal static iTextSharp.text.BaseColor ToBase(java.awt.Color c) =>
			c == null ? null : new iTextSharp.text.BaseColor(c.getRed(), c.getGreen(), c.getBlue(), c.getAlpha());

		/// <summary>Exceptions of the package become the Java-side exceptions the callers catch.</summary>
		internal static Exception Map(Exception e) => e switch
		{
			iTextSharp.text.pdf.BadPdfFormatException => new pdf.BadPdfFormatException(e.Message),
			iTextSharp.text.BadElementException => new BadElementException(e.Message),
			iTextSharp.text.DocumentException => new DocumentException(e.Message),
			System.IO.IOException => new java.io.IOException(e.Message),
			ArgumentException => new java.lang.IllegalArgumentException(e.Message),
			_ => e,
		};

		internal static T Run<T>(Func<T> f)
		{
			try { return f(); }
			catch (Exception e) when (!ReferenceEquals(Map(e), e)) { throw Map(e); }
		}

		internal static void Run(Action f)
		{
			try { f(); }
			catch (Exception e) when (!ReferenceEquals(Map(e), e)) { throw Map(e); }
		}

		private sealed class OutputStreamAdapter : System.IO.Stream
		{
			private readonly java.io.OutputStream os;
			internal OutputStreamAdapter(java.io.OutputStream os) { this.os = os; }
			public override bool CanRead => false;
			public override bool CanSeek => false;
			public override bool CanWrite => true;
			public override long Length => throw new NotSupportedException();
			public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
			public override void Flush() => os.flush();
			public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
			public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new NotSupportedException();
			public override void SetLength(long value) => throw new NotSupportedException();
			public override void Write(byte[] buffer, int offset, int count) => os.write(buffer, offset, count);
			protected override void Dispose(bool disposing)
			{
				if (disposing)
					os.close();
				base.Dispose(disposing);
			}
		}
	}
}
