/*
 * Builds PdfBoxDocument instances on top of PDFBox, in two read-only flavours and four writable
 * ones. Readers load a PDDocument from the builder's bytes or input stream, opened with
 * getPassword, and wrap it without an output stream. Editors load the same way, while creators and
 * appenders start from a blank PDDocument with creator and viewer settings; all four pass it
 * through encrypt and wrap it together with getOutputStream. Loading and protecting throw
 * java.io.IOException, so each such call is packed into a small nested ThrowingSupplier,
 * ThrowingFunction or ThrowingConsumer and run through PdfThrowing.
 */
namespace com.intuit.cg.fs.fps.pdf.box
{
	using global::com.intuit.cg.fs.fps.api.pdf;
	using global::com.intuit.cg.fs.fps.util;
	using global::IKVM.Attributes;
	using global::java.io;
	using global::java.util.function;
	using global::org.apache.pdfbox;
	using global::org.apache.pdfbox.cos;
	using global::org.apache.pdfbox.io;
	using global::org.apache.pdfbox.pdmodel;
	using global::org.apache.pdfbox.pdmodel.encryption;
	using global::org.apache.pdfbox.pdmodel.interactive.viewerpreferences;
	
	using Objects = java.util.Objects;
	
	public sealed class PdfBoxDocumentBuilder : PdfDocumentBuilder
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 166, 136})]
		internal PdfBoxDocumentBuilder()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic), Throws(new string[]{"java.io.IOException"})]
		[LineNumberTable(66)]
		private PDDocument loadPdfFromBytes()
		{
			// Parses the whole PDF from the builder's byte array, opening it with getPassword when
			// the file is protected; an IOException from a bad file leaves this method as its
			// Throws attribute declares.
			return Loader.loadPDF(getBytes(), getPassword());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic), Throws(new string[]{"java.io.IOException"})]
		[LineNumberTable(72)]
		private PDDocument loadPdfFromStream(InputStream stream)
		{
			// Loader works on random-access input, so the forward-only stream is wrapped in a
			// RandomAccessReadBuffer before parsing with the same getPassword.
			return Loader.loadPDF(new RandomAccessReadBuffer(stream), getPassword());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(66)]
		private PDDocument loadFromBytes()
		{
			// loadPdfFromBytes throws a checked IOException; wrapping it in BytesDocumentSupplier
			// and calling get through PdfThrowing lets this method run without declaring that
			// exception.
			ThrowingSupplier @throw = new BytesDocumentSupplier(this);
			return (PDDocument) PdfThrowing.supplier(@throw).get();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{21, 155, 10})]
		private PDDocument loadFromInputStream()
		{
			// The stream is not fetched here: InputStreamSupplier calls getInputStream only when
			// PdfThrowing asks for it, and StreamDocumentFunction then turns that stream into a
			// PDDocument via loadPdfFromStream.
			StreamDocumentFunction @this = new StreamDocumentFunction(this);
			Supplier supplier = new InputStreamSupplier(this);
			return (PDDocument) PdfThrowing.supplierWithResource(@this, supplier).get();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{33, 139, 134, 102, 103, 103, 135, 110, 103, 103, 157})]
		private PDDocument encrypt(PDDocument document)
		{
			// Protection is applied only when hasEncryptPassowrd reports a password; otherwise the
			// document passes through untouched.
			if (hasEncryptPassowrd())
			{
				int keyLength = 128;
				AccessPermission permissions = new AccessPermission();
				permissions.setCanPrint(true);
				permissions.setCanExtractContent(true);
				permissions.setCanExtractForAccessibility(true);
				// The owner password argument is null and getEncryptPassword becomes the user
				// password, with a 128-bit key; the three permissions set to true are printing,
				// content extraction and extraction for accessibility.
				StandardProtectionPolicy policy = new StandardProtectionPolicy(null, getEncryptPassword(), permissions);
				policy.setEncryptionKeyLength(keyLength);
				policy.setPermissions(permissions);
				PDDocument pDDocument = document;
				// A null document fails here with a NullPointerException before ProtectConsumer is
				// built around it; document.protect then runs inside PdfThrowing.consumer, so its
				// IOException need not be declared.
				global::java.util.Objects.requireNonNull(pDDocument);
				PdfThrowing.consumer(new ProtectConsumer(pDDocument)).accept(policy);
			}
			// The same PDDocument instance is returned, so callers hold one object whether or not
			// it was protected.
			return document;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(78)]
		private PDDocument documentWithProperties()
		{
			return properties(new PDDocument());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{52, 145, 107, 107, 107, 108, 108})]
		private PDDocument properties(PDDocument pdf)
		{
			PDDocumentInformation info = pdf.getDocumentInformation();
			info.setCreator(creator());
			// A fresh COSDictionary replaces any viewer preferences already in the catalog rather
			// than merging with them. Print scaling off and the outline panel outside full screen
			// are fixed, while showing the title in the window bar follows isDisplayTitle.
			PDViewerPreferences prefs = new PDViewerPreferences(new COSDictionary());
			prefs.setPrintScaling(PDViewerPreferences.PRINT_SCALING.None);
			prefs.setNonFullScreenPageMode(PDViewerPreferences.NON_FULL_SCREEN_PAGE_MODE.UseOutlines);
			prefs.setDisplayDocTitle(isDisplayTitle());
			PDDocumentCatalog catalog = pdf.getDocumentCatalog();
			catalog.setViewerPreferences(prefs);
			return pdf;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(31)]
		protected internal override PdfDocument createReaderWithBytes()
		{
			PdfBoxDocument.huf();
			// Readers get neither encryption nor an output stream, unlike the editor, creator and
			// appender paths below.
			return new PdfBoxDocument(loadFromBytes());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(37)]
		protected internal override PdfDocument createReaderWithInputStream()
		{
			PdfBoxDocument.huf();
			return new PdfBoxDocument(loadFromInputStream());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(43)]
		protected internal override PdfDocument createEditorWithBytes()
		{
			PdfBoxDocument.huf();
			PDDocument document = loadFromBytes();
			// Encryption is set up after loading, so an edited file opened with getPassword can be
			// protected with the separate getEncryptPassword.
			return new PdfBoxDocument(encrypt(document), getOutputStream());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(49)]
		protected internal override PdfDocument createEditorWithInputStream()
		{
			PdfBoxDocument.huf();
			PDDocument document = loadFromInputStream();
			return new PdfBoxDocument(encrypt(document), getOutputStream());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(55)]
		protected internal override PdfDocument createCreator()
		{
			PdfBoxDocument.huf();
			// createCreator and createAppender take the same steps: both start from a blank
			// document from documentWithProperties, not from loaded bytes or a stream.
			PDDocument document = documentWithProperties();
			return new PdfBoxDocument(encrypt(document), getOutputStream());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(61)]
		protected internal override PdfDocument createAppender()
		{
			PdfBoxDocument.huf();
			PDDocument document = documentWithProperties();
			return new PdfBoxDocument(encrypt(document), getOutputStream());
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class BytesDocumentSupplier : ThrowingSupplier
		{
			private readonly PdfBoxDocumentBuilder builder;

			internal BytesDocumentSupplier(PdfBoxDocumentBuilder builder)
			{
				this.builder = builder;
			}

			/// <summary>
			/// Does the actual loading from the owning builder's bytes; the remaining members hand
			/// off to ThrowingSupplier's default implementations.
			/// </summary>
			public object getThrows()
			{
				return builder.loadPdfFromBytes();
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public object get()
			{
				return ThrowingSupplier.__DefaultMethods.get(this);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public object getOrRethrowAs(global::java.util.function.Function i)
			{
				return ThrowingSupplier.__DefaultMethods.getOrRethrowAs(this, i);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public object getOrDefault(object i)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, i);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public object getOrDefault(global::java.util.function.Supplier i)
			{
				return ThrowingSupplier.__DefaultMethods.getOrDefault(this, i);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class StreamDocumentFunction : ThrowingFunction
		{
			private readonly PdfBoxDocumentBuilder builder;

			internal StreamDocumentFunction(PdfBoxDocumentBuilder builder)
			{
				this.builder = builder;
			}

			public object applyThrows(object i)
			{
				// Receives the stream from InputStreamSupplier as an untyped object and casts it
				// back before loading; anything other than an InputStream fails the cast.
				InputStream stream = (InputStream) i;
				return builder.loadPdfFromStream(stream);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public object apply(object i)
			{
				return ThrowingFunction.__DefaultMethods.apply(this, i);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public object applyOrRethrowAs(object i, global::java.util.function.Function j)
			{
				return ThrowingFunction.__DefaultMethods.applyOrRethrowAs(this, i, j);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public object applyOrDefault(object i, global::java.util.function.Supplier j)
			{
				return ThrowingFunction.__DefaultMethods.applyOrDefault(this, i, j);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function i)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, i);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function i)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class InputStreamSupplier : Supplier
		{
			private readonly PdfBoxDocumentBuilder builder;

			internal InputStreamSupplier(PdfBoxDocumentBuilder builder)
			{
				this.builder = builder;
			}

			public object get()
			{
				// Runs only when the supplier is called, so getInputStream is not touched until
				// the PDF is loaded.
				return builder.getInputStream();
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ProtectConsumer : ThrowingConsumer
		{
			private readonly PDDocument document;

			internal ProtectConsumer(PDDocument document)
			{
				this.document = document;
			}

			public void acceptThrows(object i)
			{
				// Casts the argument to ProtectionPolicy and applies it to the document captured
				// at construction; the other members delegate to ThrowingConsumer and Consumer
				// defaults.
				ProtectionPolicy protectionPolicy = (ProtectionPolicy) i;
				document.protect(protectionPolicy);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public void accept(object i)
			{
				ThrowingConsumer.__DefaultMethods.accept(this, i);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public void acceptOrRethrowAs(object i, global::java.util.function.Function j)
			{
				ThrowingConsumer.__DefaultMethods.acceptOrRethrowAs(this, i, j);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer i)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, i);
			}
		}
	}
}
