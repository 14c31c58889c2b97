/*
 * Builds a FormInfoRoot from a parsed DOM document by walking it one level at a time. create finds
 * the first top-level FormInfoML element, processRoot turns each formset child into a formset
 * builder, processFormset turns each form child into a form builder, and processForm copies a
 * form's attributes and text. At every level the child builder is filled completely and built
 * before the result is added to its parent builder. Child nodes with any other name are skipped,
 * and create returns null when the document has no FormInfoML element at top level.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using org.w3c.dom;

namespace com.intuit.cg.fs.fps.ml.forminfo
{
#pragma warning disable 1591

	[SourceFile("FormInfoFactory.java")]
	public class FormInfoFactory : global::java.lang.Object
	{
		/// <summary>
		/// Adds one built formset to the root builder for each direct formset child of the root
		/// element, in document order.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			183,
			141,
			103,
			144,
			103,
			108,
			105,
			104,
			243,
			55,
			233,
			76
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void processRoot(com.intuit.cg.fs.fps.ml.forminfo.FormInfoRoot.Builder root, global::org.w3c.dom.Element node)
		{
			// Only direct children are examined, so formset elements nested deeper are not found.
			for (global::org.w3c.dom.Node node2 = node.getFirstChild(); node2 != null; node2 = node2.getNextSibling())
			{
				global::System.String nodeName = node2.getNodeName();
				// Names must match exactly and case-sensitively; text and comment nodes carry
				// names such as #text and fall through.
				bool flag = global::java.lang.String.instancehelper_equals("formset", nodeName);
				if (flag)
				{
					global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)node2;
					global::System.String attribute = element.getAttribute("id");
					// By the DOM getAttribute contract, a missing id attribute reaches the builder
					// as an empty string rather than null.
					global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoFormset.Builder builder = root.formset(attribute);
					com.intuit.cg.fs.fps.ml.forminfo.FormInfoFactory.processFormset(builder, element);
					// Built only after processFormset has run, so the added formset already holds
					// all of its forms.
					root.add((com.intuit.cg.fs.fps.ml.forminfo.FormInfoFormset)(object)builder.build());
				}
			}
		}

		/// <summary>
		/// Same pattern one level down: each direct form child becomes a built form added to the
		/// formset builder.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			7,
			141,
			103,
			144,
			103,
			108,
			105,
			104,
			238,
			55,
			233,
			76
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void processFormset(com.intuit.cg.fs.fps.ml.forminfo.FormInfoFormset.Builder builder, global::org.w3c.dom.Element node)
		{
			for (global::org.w3c.dom.Node node2 = node.getFirstChild(); node2 != null; node2 = node2.getNextSibling())
			{
				global::System.String nodeName = node2.getNodeName();
				bool flag = global::java.lang.String.instancehelper_equals("form", nodeName);
				if (flag)
				{
					global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)node2;
					global::System.String attribute = element.getAttribute("id");
					global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoForm.Builder builder2 = builder.form(attribute);
					com.intuit.cg.fs.fps.ml.forminfo.FormInfoFactory.processForm(builder2, element);
					// The form builder is complete by this point because processForm set all of
					// its values just above.
					builder.add((com.intuit.cg.fs.fps.ml.common.Element)builder2.build());
				}
			}
		}

		/// <summary>
		/// Copies five attributes and the text of a form element onto its builder; absent
		/// attributes arrive as empty strings.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			23,
			124,
			114,
			114,
			114,
			146,
			109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void processForm(com.intuit.cg.fs.fps.ml.forminfo.FormInfoForm.Builder builder, global::org.w3c.dom.Element node)
		{
			// Boolean.valueOf is true only for the text true in any letter case, so a missing
			// attribute or a value such as yes gives false.
			builder.scannable(global::java.lang.Boolean.valueOf(node.getAttribute("scannable")).booleanValue());
			builder.status(node.getAttribute("status"));
			builder.applicability(node.getAttribute("applicabilityPeriod"));
			builder.revDateFieldId(node.getAttribute("revDateFieldId"));
			builder.revDateFieldValue(node.getAttribute("revDateFieldValue"));
			// getTextContent joins the text of all descendants, so any markup nested in the form
			// element is flattened into plain text.
			builder.info(node.getTextContent());
		}

		[LineNumberTable(new byte[]
		{
			159,
			167,
			141,
			103,
			144,
			103,
			102,
			103,
			236,
			56,
			233,
			75
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoRoot create(global::org.w3c.dom.Document formInfoDocument)
		{
			// Scans only top-level nodes and stops at the first FormInfoML element; any later ones
			// are ignored.
			for (global::org.w3c.dom.Node node = formInfoDocument.getFirstChild(); node != null; node = node.getNextSibling())
			{
				global::System.String nodeName = node.getNodeName();
				bool flag = global::java.lang.String.instancehelper_equals("FormInfoML", nodeName);
				if (flag)
				{
					global::org.w3c.dom.Element element = (global::org.w3c.dom.Element)node;
					global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoRoot.Builder builder = global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoRoot.builder();
					com.intuit.cg.fs.fps.ml.forminfo.FormInfoFactory.processRoot(builder, element);
					return (global::com.intuit.cg.fs.fps.ml.forminfo.FormInfoRoot)(object)builder.build();
				}
			}
			// Reached only when no top-level node is named FormInfoML.
			return null;
		}

		[LineNumberTable(16)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormInfoFactory()
		{
		}
	}
#pragma warning restore 1591
}
