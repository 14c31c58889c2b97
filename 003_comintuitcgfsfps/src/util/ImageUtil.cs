/*
 * Decodes a Base64 string into an image. The text is decoded to bytes and wrapped in an in-memory
 * stream. That stream is read with ImageIO through ImageReadFunction, which is passed to
 * ThrowingFunction.wrap together with a mapper that turns an exception into an
 * IllegalStateException. A null input, or text that is not valid Base64, yields null instead of an
 * exception.
 */
namespace com.intuit.cg.fs.fps.util
{
	using global::java.util.function;

	public class ImageUtil : global::java.lang.Object
	{
		public static global::java.awt.image.BufferedImage decodeBase64Image(string base64ImageStr)
		{
			global::java.awt.image.BufferedImage image = null;
			// With null input, decoding is skipped and image stays null.
			if (base64ImageStr != null)
			{
				try
				{
					byte[] imageBytes = global::java.util.Base64.getDecoder().decode(base64ImageStr);
					global::java.io.ByteArrayInputStream imageStream = new global::java.io.ByteArrayInputStream(imageBytes);
					// ImageIO.read returns null when no reader recognises the bytes, so a payload
					// that is valid Base64 but not an image also ends as null.
					image = (global::java.awt.image.BufferedImage)ThrowingFunction.wrap(new ImageReadFunction(), new IllegalStateWrapper()).apply(imageStream);
				}
				catch (global::java.lang.IllegalArgumentException)
				{
					// Not valid Base64: no image is returned.
				}
			}
			return image;
		}

		private static global::java.awt.image.BufferedImage getBufferedImageFromImageBytes(global::java.io.InputStream stream)
		{
			return global::javax.imageio.ImageIO.read(stream);
		}

		private ImageUtil()
		{
		}

		/// <summary>
		/// This adapter lets the ImageIO call be used as a ThrowingFunction: applyThrows casts its
		/// argument to an InputStream and reads an image from it.
		/// </summary>
		private sealed class ImageReadFunction : ThrowingFunction
		{
			internal ImageReadFunction()
			{
			}

			public object applyThrows(object stream)
			{
				return ImageUtil.getBufferedImageFromImageBytes((global::java.io.InputStream)stream);
			}

			public object apply(object value)
			{
				return ThrowingFunction.__DefaultMethods.apply(this, value);
			}

			public object applyOrRethrowAs(object value, Function exceptionMapper)
			{
				return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, value, exceptionMapper);
			}

			public object applyOrDefault(object value, Supplier defaultValue)
			{
				return ThrowingFunction.__DefaultMethods.applyOrDefault(this, value, defaultValue);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class IllegalStateWrapper : Function
		{
			internal IllegalStateWrapper()
			{
			}

			/// <summary>
			/// The caught exception becomes the cause of the new IllegalStateException; a
			/// non-Exception argument fails the cast.
			/// </summary>
			public object apply(object exception)
			{
				return new global::java.lang.IllegalStateException((global::java.lang.Exception)exception);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
