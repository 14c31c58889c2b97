/*
 * Wraps a print-list form node, with an optional attach value that is written into the form's
 * serialized XML. It also provides fixAttachments, which moves forms carrying an attach attribute
 * out of their formset into new formsets. Page count falls back to 0, and the description is
 * prefixed with a described parent form's description. The XML handling uses plain text searches
 * on fixed tag strings, so it depends on the exact spacing of "<form ", "<formset ", id=" and
 * attach=" in the input.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using java.io;
using java.lang;
using java.util;

#pragma warning disable 1591

namespace com.intuit.service.fps.api
{
	public class PrintListForm : PrintListItem
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			181,
			104
		})]
		internal PrintListForm(PrintListItem parent, com.intuit.cg.fs.fps.ml.printlist.PlmlForm plmlForm) : base(parent, plmlForm)
		{
		}

		/// <summary>
		/// A node with no page count counts as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(77)]
		public override int getPageCount()
		{
			return ((java.lang.Integer)getActual().getPageCount().orElse(java.lang.Integer.valueOf(0))).intValue();
		}

		public virtual void setAttach(string attach)
		{
			this.attach = attach;
		}

		/// <summary>
		/// With attach set, the output is serialized into a buffer, attach="..." is inserted just
		/// after the first "&lt;form " tag, and the text is written; for example &lt;form
		/// id="a"&gt; becomes &lt;form attach="x" id="a"&gt;.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			112,
			99,
			139,
			205,
			102,
			104,
			108,
			172,
			135,
			byte.MaxValue,
			29,
			69,
			byte.MaxValue,
			16,
			69,
			229,
			61,
			130,
			178
		})]
		public override void writeXml(OutputStream outXml, bool prettyPrint)
		{
			bool prettyPrint2 = prettyPrint;
			if (attach == null)
			{
				base.writeXml(outXml, prettyPrint2);
				return;
			}
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			base.writeXml(byteArrayOutputStream, prettyPrint2);
			StringBuilder stringBuilder = new StringBuilder(byteArrayOutputStream.toString());
			int num = stringBuilder.indexOf(PrintListForm.FORM_TAG);
			// With no form tag in the text, the output is written back unchanged.
			if (num >= 0)
			{
				stringBuilder.insert(num + PrintListForm.FORM_TAG.Length, "attach=\"" + attach + "\" ");
			}
			try
			{
				// The text is converted with the platform default charset, as is the earlier
				// buffer toString.
				outXml.write(java.lang.String.instancehelper_getBytes(stringBuilder.toString()));
			}
			catch (IOException cause)
			{
				throw new IllegalStateException("Could not serialize PrintListML to XML", cause);
			}
		}

		/// <summary>
		/// For each formset, every form inside it whose own tag carries attach="X" is cut out and
		/// appended to a new &lt;formset id="X" attach="F"&gt;, where F is the enclosing formset's
		/// id, with one new formset per distinct X. For example, &lt;formset id="F"&gt;&lt;form
		/// id="a" attach="W"/&gt;&lt;/formset&gt; becomes &lt;formset
		/// id="F"&gt;&lt;/formset&gt;&lt;formset id="W" attach="F"&gt;&lt;form id="a"
		/// attach="W"/&gt;&lt;/formset&gt;.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			108,
			167,
			211,
			102,
			120,
			121,
			122,
			183,
			121,
			176,
			118,
			175,
			146,
			122,
			119,
			143,
			135,
			159,
			15,
			203,
			114,
			104,
			168,
			112,
			239,
			38,
			byte.MaxValue,
			0,
			94,
			194,
			159,
			8,
			127,
			18,
			236,
			15,
			253,
			117
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string fixAttachments(string printListMLstr)
		{
			StringBuilder stringBuilder = new StringBuilder(printListMLstr);
			for (int num = stringBuilder.indexOf(PrintListForm.FORMSET_TAG); num >= 0; num = stringBuilder.indexOf(PrintListForm.FORMSET_TAG, num + PrintListForm.FORMSET_TAG.Length))
			{
				LinkedHashMap linkedHashMap = new LinkedHashMap();
				// The first closing formset tag after the opening tag is taken as this formset's
				// end.
				int num2 = stringBuilder.indexOf(PrintListForm.FORMSET_END_TAG, num + PrintListForm.FORMSET_TAG.Length);
				int num3 = stringBuilder.indexOf(PrintListForm.ID_ATTR, num + PrintListForm.FORMSET_TAG.Length);
				int num4 = stringBuilder.indexOf("\"", num3 + PrintListForm.ID_ATTR.Length);
				string text = stringBuilder.substring(num3 + PrintListForm.ID_ATTR.Length, num4);
				int num5 = stringBuilder.indexOf(PrintListForm.FORM_TAG, num + PrintListForm.FORMSET_TAG.Length);
				while (num5 >= 0 && num5 < num2)
				{
					int num6 = PrintListForm.findEndFormIndex(stringBuilder, num5 + PrintListForm.FORM_TAG.Length, 0);
					int num7 = stringBuilder.indexOf(PrintListForm.ATTACH_ATTR, num5);
					// An attach attribute counts only if it lies inside this form's own span; one
					// found further on belongs to a later element.
					if (num7 > num5 && num7 < num6)
					{
						int num8 = stringBuilder.indexOf("\"", num7 + PrintListForm.ATTACH_ATTR.Length);
						string text2 = stringBuilder.substring(num7 + PrintListForm.ATTACH_ATTR.Length, num8);
						StringBuilder stringBuilder2 = (StringBuilder)linkedHashMap.get(text2);
						if (stringBuilder2 == null)
						{
							stringBuilder2 = new StringBuilder("<formset id=\"").append(text2).append("\" attach=\"").append(text).append("\">");
							linkedHashMap.put(text2, stringBuilder2);
						}
						stringBuilder2.append(stringBuilder.substring(num5, num6));
						// Removing the form shifts the text, so the formset end is moved back by
						// the removed length.
						num -= num6 - num5;
						num2 -= num6 - num5;
						stringBuilder.replace(num5, num6, "");
						// Steps back so that the search below, which starts FORM_TAG.Length
						// further on, resumes exactly where the removed form was.
						num5 -= PrintListForm.FORM_TAG.Length;
					}
					num5 = stringBuilder.indexOf(PrintListForm.FORM_TAG, num5 + PrintListForm.FORM_TAG.Length);
				}
				// Moving num past the inserted formsets keeps the outer loop from scanning them
				// again.
				num = num2;
				Iterator iterator = linkedHashMap.values().iterator();
				while (iterator.hasNext())
				{
					StringBuilder stringBuilder3 = (StringBuilder)iterator.next();
					// Each group is inserted at the same point right after the closing tag, so
					// later groups end up ahead of earlier ones.
					stringBuilder.insert(num2 + PrintListForm.FORMSET_END_TAG.Length, stringBuilder3.append(PrintListForm.FORMSET_END_TAG).toString());
					num += stringBuilder3.length();
				}
			}
			return stringBuilder.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(68)]
		internal new virtual com.intuit.cg.fs.fps.ml.printlist.PlmlForm getActual()
		{
			return (com.intuit.cg.fs.fps.ml.printlist.PlmlForm)base.getActual();
		}

		/// <summary>
		/// Returns the index just past the end of a form whose opening tag ends before fromIX, or
		/// -1 if no end is found. Whichever of "&lt;/form&gt;" or "/&gt;" comes first is the
		/// candidate close. A "&lt;form " before it recurses one level deeper, and a close found
		/// while nested recurses one level shallower. For &lt;form a&gt;&lt;form
		/// b/&gt;&lt;/form&gt;: b's "/&gt;" closes depth 1, and the "&lt;/form&gt;" at depth 0
		/// returns its index plus 7.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			106,
			98,
			109,
			109,
			109,
			126,
			144,
			175,
			155,
			134,
			131,
			135,
			191,
			0,
			136,
			174
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int findEndFormIndex(StringBuilder formSB, int fromIX, int nestedCount)
		{
			int i = -1;
			int num = formSB.indexOf(PrintListForm.FORM_TAG, fromIX);
			int num2 = formSB.indexOf(PrintListForm.FORM_END_TAG, fromIX);
			int num3 = formSB.indexOf("/>", fromIX);
			bool flag = num3 < 0 || (num2 >= 0 && num2 < num3);
			int num4 = (!flag) ? num3 : num2;
			if (num >= 0 && num < num4)
			{
				i = PrintListForm.findEndFormIndex(formSB, num + PrintListForm.FORM_TAG.Length, nestedCount + 1);
			}
			else if (nestedCount == 0)
			{
				i = num4;
				if (i >= 0)
				{
					i += (flag ? PrintListForm.FORM_END_TAG.Length : 2);
				}
			}
			else if (num4 >= 0)
			{
				i = PrintListForm.findEndFormIndex(formSB, num4 + 1, nestedCount - 1);
			}
			return i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(53)]
		internal virtual bool isForFiling()
		{
			return getActual().isForFiling();
		}

		[LineNumberTable(62)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getCopy()
		{
			return getActual().getCopy();
		}

		public override bool isForm()
		{
			return true;
		}

		/// <summary>
		/// The result is the parent form's description plus " -- " plus this form's leaf
		/// description, e.g. "Schedule A -- Page 2". The prefix is dropped when the parent is not a
		/// form or its description is just its id; the method assumes a parent exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			45,
			98,
			103,
			139,
			103,
			151,
			223,
			12,
			134,
			135
		})]
		public override string getDescription()
		{
			string text = null;
			PrintListItem parent = getParent();
			if (parent.isForm())
			{
				string description = parent.getDescription();
				if (description != null && !description.Equals(parent.getId()))
				{
					text = parent.getDescription() + PrintListForm.DASHES + getLeafDescription();
				}
			}
			if (text == null)
			{
				text = getLeafDescription();
			}
			return text;
		}

		[LineNumberTable(33)]
		static PrintListForm()
		{
			// NONE is a shared empty array, used as an empty result and as a toArray type
			// template.
			NONE = new PrintListForm[0];
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static PrintListForm[] NONE;

		/// <summary>
		/// When null, writeXml writes the base XML unchanged.
		/// </summary>
		private string attach;

		private const string FORMSET_TAG = "<formset ";

		private const string FORMSET_END_TAG = "</formset>";

		private const string FORM_TAG = "<form ";

		private const string FORM_END_TAG = "</form>";

		private const string ID_ATTR = "id=\"";

		private const string ATTACH_ATTR = "attach=\"";

		private const string DASHES = " -- ";
	}
}
