/*
 * Exposes PDF document metadata through the PdfDocumentInformation interface by reading a
 * string-to-string map supplied at construction. Each getter looks up one fixed key in that map
 * and casts the result to string. Nothing is parsed or checked here, so dates come back as
 * whatever text the map holds.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.api.pdf;
using java.util;

namespace com.intuit.cg.fs.fps.pdf.itext
{
	internal class ITextDocumentInformation : java.lang.Object, com.intuit.cg.fs.fps.api.pdf.PdfDocumentInformation
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[]{159, 160, 104, 103})]
		public ITextDocumentInformation(Map information)
		{
			// The map is kept by reference, not copied, so later changes to it show up in every
			// getter.
			actual = information;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(25)]
		public virtual string getAuthor()
		{
			return (string)actual.get("Author");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(31)]
		public virtual string getCreationDate()
		{
			return (string)actual.get("CreationDate");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(37)]
		public virtual string getCreator()
		{
			return (string)actual.get("Creator");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public virtual string getKeywords()
		{
			return (string)actual.get("Keywords");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(49)]
		public virtual string getModificationDate()
		{
			// The key read is ModDate rather than the method's name. Under the usual Map.get
			// contract, a key with no entry yields null, and the string cast passes that null
			// through.
			return (string)actual.get("ModDate");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(55)]
		public virtual string getProducer()
		{
			return (string)actual.get("Producer");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(61)]
		public virtual string getSubject()
		{
			return (string)actual.get("Subject");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(67)]
		public virtual string getTitle()
		{
			return (string)actual.get("Title");
		}

		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map actual;
	}
}
