/*
 * Parses an XML stream into a FormValueRoot with a SAX reader. The reader sends its parse events
 * to a DocumentHandler that fills a root builder, and the builder is built only after the whole
 * stream has been parsed. Parse errors and I/O errors are logged as warnings and give null instead
 * of a partial tree. The class is static-only, with a logger set once in the static constructor.
 */
using System;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using java.lang;
using org.xml.sax;
using org.xml.sax.helpers;

namespace com.intuit.cg.fs.fps.ml.formvalue
{
#pragma warning disable 1591

	[SourceFile("FormValueFactory.java")]
	public sealed class FormValueFactory : global::java.lang.Object
	{
		/// <summary>
		/// Assigned in the static constructor before create can run.
		/// </summary>
		private static FPSLogger logger;

		[LineNumberTable(new byte[]
		{
			159,
			176,
			162,
			102,
			103,
			102,
			103,
			108,
			255,
			31,
			73,
			229,
			57,
			130,
			241,
			69,
			229,
			61,
			130,
			145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.formvalue.FormValueRoot create(global::java.io.InputStream templateDoc)
		{
			// Stays null unless both the parse and the build finish without throwing.
			global::com.intuit.cg.fs.fps.ml.formvalue.FormValueRoot formValueRoot = null;
			try
			{
				global::com.intuit.cg.fs.fps.ml.formvalue.FormValueRoot.Builder builder = new global::com.intuit.cg.fs.fps.ml.formvalue.FormValueRoot.Builder();
				global::com.intuit.cg.fs.fps.ml.common.DocumentHandler documentHandler = new global::com.intuit.cg.fs.fps.ml.common.DocumentHandler(builder);
				global::org.xml.sax.XMLReader xMLReader = global::org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
				// External general and parameter entities are switched off, so entity references
				// in the input do not make the reader load outside content.
				xMLReader.setFeature("http://xml.org/sax/features/external-general-entities", false);
				xMLReader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
				// The handler must be set before parse, because it is the only thing that receives
				// the events that fill the builder.
				xMLReader.setContentHandler(documentHandler);
				xMLReader.parse(new global::org.xml.sax.InputSource(templateDoc));
				// If the parse throws, this line is skipped and the builder's partial state is
				// discarded.
				formValueRoot = (global::com.intuit.cg.fs.fps.ml.formvalue.FormValueRoot)(object)builder.build();
			}
			catch (global::org.xml.sax.SAXException ex)
			{
				global::org.xml.sax.SAXException e = ByteCodeHelper.MapException<global::org.xml.sax.SAXException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				// Only the message is logged, without the stack trace, and create then returns
				// null.
				FormValueFactory.logger.warn(e.getMessage());
			}
			catch (global::java.io.IOException ex2)
			{
				global::java.io.IOException e2 = ByteCodeHelper.MapException<global::java.io.IOException>(ex2, ByteCodeHelper.MapFlags.NoRemapping);
				FormValueFactory.logger.warn(global::java.lang.Throwable.instancehelper_getMessage(e2));
			}
			return formValueRoot;
		}

		/// <summary>
		/// Private, because the class is used only through the static create method.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			9,
			102
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FormValueFactory()
		{
		}

		/// <summary>
		/// Ties log output to this class.
		/// </summary>
		[LineNumberTable(25)]
		static FormValueFactory() => FormValueFactory.logger = FPSLogger.getLogger(global::ikvm.@internal.ClassLiteral<com.intuit.cg.fs.fps.ml.formvalue.FormValueFactory>.Value);
	}
#pragma warning restore 1591
}
