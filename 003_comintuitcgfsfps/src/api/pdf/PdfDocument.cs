/*
 * Declares a PDF document that can be queried, given new or imported pages, filled, flattened and
 * closed, plus default bodies for answers that follow from other members. The defaults chain
 * together: the page count is the size of getPages, emptiness tests that count against zero, and a
 * page number becomes a zero-based index into the same container. Fillability reads the keywords
 * from getInfo and passes them through ContainsFillableFunction, which calls
 * FillableCheck.containsFillable.
 */
namespace com.intuit.cg.fs.fps.api.pdf
{
	[global::IKVM.Attributes.Implements(new string[]{"java.lang.AutoCloseable"})]
	public interface PdfDocument : global::java.lang.AutoCloseable
	{
		// The Signature attribute records the Java generic type Container<PdfPage>, which the C#
		// return type does not carry.
		[global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;")]
		global::com.intuit.cg.fs.fps.util.Container getPages();
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
		int getNumberOfPages();
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfDocumentInformation getInfo();
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
		bool isEmpty();
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
		global::com.intuit.cg.fs.fps.api.pdf.PdfPage getPage(int pageNumber);
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfForm getForm();
		
		// Per its signature, the Optional either holds a byte array or is empty.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<[B>;")]
		global::java.util.Optional getMetadata();
		
		string getVersion();
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfPage addPage();
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfPage addPage(global::com.intuit.cg.fs.fps.api.pdf.PdfRegion pr);
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfPage importPage(global::com.intuit.cg.fs.fps.api.pdf.PdfDocument pd, int i);
		
		[global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;ILjava/util/function/Consumer<Lcom/intuit/cg/fs/fps/api/pdf/PdfPage;>;)Lcom/intuit/cg/fs/fps/api/pdf/PdfDocument;")]
		global::com.intuit.cg.fs.fps.api.pdf.PdfDocument importPage(global::com.intuit.cg.fs.fps.api.pdf.PdfDocument pd, int i, global::java.util.function.Consumer c);
		
		global::com.intuit.cg.fs.fps.api.pdf.PdfTemplate importTemplate(global::com.intuit.cg.fs.fps.api.pdf.PdfDocument pd, int i, global::com.intuit.cg.fs.fps.api.pdf.PdfRegion pr);
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
		void flush();
		
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;)V")]
		void setBookmarks(global::java.lang.Iterable i);
		
		[global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfBookmark;>;")]
		global::com.intuit.cg.fs.fps.util.Container getBookmarks();
		
		string getCustomProperty(string str);
		
		void setCustomProperty(string str1, string str2);
		
		void setCreator(string str);
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
		bool isFillable();
		
		void flatten();
		// Page margins, in points, for the pages a created document adds after the call.
		void setMargins(float left, float right, float top, float bottom);
		
		void addFieldAndAnnotation(global::com.intuit.cg.fs.fps.api.pdf.PdfField pf);
		
		string getTextOnPage(int i);
		
		void close();
		
		void freeReader(global::com.intuit.cg.fs.fps.api.pdf.PdfDocument pd);
		
		// The shared bodies of the members most documents answer the same way.
		public static class __DefaultMethods
		{
			public static int getNumberOfPages(PdfDocument self)
			{
				// An empty page container gives 0.
				return self.getPages().size();
			}

			public static bool isEmpty(PdfDocument self)
			{
				// Calls getNumberOfPages on self, so whatever count an implementation reports
				// decides emptiness.
				return self.getNumberOfPages() == 0;
			}

			/// <summary>
			/// Pages are numbered from 1.
			/// </summary>
			public static PdfPage getPage(PdfDocument self, int pageNumber)
			{
				// Page 1 reads index 0 and page 3 reads index 2; a 0, or a number above the count,
				// asks the container for an index outside its range, and the outcome is up to
				// Container.get.
				return (PdfPage)self.getPages().get(pageNumber - 1);
			}

			/// <summary>
			/// Nothing is buffered by default.
			/// </summary>
			public static void flush(PdfDocument self)
			{
			}

			/// <summary>
			/// A document is fillable when its keywords name it "Fillable".
			/// </summary>
			public static bool isFillable(PdfDocument self)
			{
				PdfDocumentInformation info = self.getInfo();
				// A null info gives false, and null keywords become an empty Optional, so orElse
				// returns false; otherwise the test is case-sensitive and matches anywhere in the
				// text, so "Form, Fillable" gives true and "fillable" gives false.
				return info != null && ((global::java.lang.Boolean)global::java.util.Optional.ofNullable(info.getKeywords()).map(new ContainsFillableFunction()).orElse(global::java.lang.Boolean.valueOf(false))).booleanValue();
			}
		}

		private static class FillableCheck
		{
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::IKVM.Attributes.LineNumberTable(77)]
			internal static global::java.lang.Boolean containsFillable(string text)
			{
				// The result is boxed as java.lang.Boolean because Optional.map carries objects.
				return global::java.lang.Boolean.valueOf(text.Contains("Fillable"));
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ContainsFillableFunction : global::java.util.function.Function
		{
			internal ContainsFillableFunction()
			{
			}
			
			public object apply(object b)
			{
				return PdfDocument.FillableCheck.containsFillable((string)b);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function b)
			{
				// compose and andThen both delegate to the static helpers on Function, passing
				// this as the receiver.
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, b);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function b)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, b);
			}
		}
	}
}
