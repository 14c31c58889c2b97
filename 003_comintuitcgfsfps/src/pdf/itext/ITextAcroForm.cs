/*
 * Builds a read-only list of field descriptions from an AcroFields form when the object is
 * constructed. For each field name, loadFields either creates one description, or creates one per
 * list export option if the field has them. createField reads the field's widget positions for the
 * page and rectangle. determineExtraInfo copies font, flag, length, default-value, tooltip and
 * rotation data from the field's merged dictionary into the builder. getFields returns the list
 * cached by the constructor.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.api;
using Region = com.intuit.cg.fs.fps.api.pdf.PdfRegion;
using Point = com.intuit.cg.fs.fps.api.pdf.PdfPoint;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using com.belvolio.text.pdf;
using PdfReader = com.belvolio.text.pdf.PdfReader;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps.pdf.itext
{
	public class ITextAcroForm : Object, PdfForm
	{
		/// <summary>
		/// Field position arrays hold five floats per widget, in this order: page, lower-left x,
		/// lower-left y, upper-right x, upper-right y.
		/// </summary>
		private const int PAGE = 0;

		private const int LL_X = 1;

		private const int LL_Y = 2;

		private const int UR_X = 3;

		private const int UR_Y = 4;

		/// <summary>
		/// The stride between widgets. For example, item 1 reads indices 5 to 9.
		/// </summary>
		private const int OFFSET = 5;

		private AcroFields pdfForm;

		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfField;>;")]
		internal Container fields;

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfField;>;")]
		[LineNumberTable(new byte[] { 159, 187, 166, 140, 159, 4, 110, 164, 110, 105, 114, 105, 194, 138, 103, 115, 233, 60, 232, 71, 101 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Container loadFields()
		{
			// Each add result is assigned back to result, so the loop keeps the returned container
			// rather than relying on in-place change.
			Container result = Containers.emptyList();
			HashMap formFields = pdfForm.getFields();
			Iterator iterator = formFields.keySet().iterator();
			while (iterator.hasNext())
			{
				string fieldName = (string)iterator.next();
				string[] listOptions = getListOptions(pdfForm, fieldName);
				if (listOptions == null)
				{
					string[] states = getAppearanceStates(pdfForm, fieldName);
					string onValue = determineOnValueFromStates(states);
					result = result.add(createField(fieldName, pdfForm, 0, onValue));
				}
				else
				{
					// The option index also selects the position block. So option i takes the page
					// and rectangle of the i-th widget.
					for (int itemIndex = 0; itemIndex < listOptions.Length; itemIndex++)
					{
						result = result.add(createField(fieldName, pdfForm, itemIndex, listOptions[itemIndex]));
					}
				}
			}
			return result.immutable();
		}

		[LineNumberTable(192)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string[] getListOptions(AcroFields form, string fieldName)
		{
			return form.getListOptionExport(fieldName);
		}

		[LineNumberTable(203)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string[] getAppearanceStates(AcroFields form, string fieldName)
		{
			return form.getAppearanceStates(fieldName);
		}

		[LineNumberTable(new byte[] { 160, 95, 108, 148, 164, 144, 142, 104, 226, 59, 230, 73 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string determineOnValueFromStates(string[] states)
		{
			// Falls back to the first state, or to null when there are no states.
			string text = ((states.Length <= 0) ? null : states[0]);
			string[] array = states;
			int num = array.Length;
			int num2 = 0;
			// This only changes the result when no state other than "off" exists. For example,
			// ["Off","off"] returns "off", while ["Off","Yes"] is overridden by the loop below and
			// returns "Yes".
			if (states.Length == 2 && java.lang.String.instancehelper_equalsIgnoreCase(states[0], "off"))
			{
				text = states[1];
			}
			while (num2 < num)
			{
				string text2 = array[num2];
				if (java.lang.String.instancehelper_equalsIgnoreCase(text2, "off"))
				{
					num2++;
					continue;
				}
				// Only the first state that is not "off" (compared ignoring case) is used. For
				// example, ["true","Off"] yields "true".
				text = trueOrFalseOrCustomState(text2);
				break;
			}
			return text;
		}

		[LineNumberTable(new byte[]
		{
			27, 104, 109, 136, 102, 136, 105, 149, 104, 104,
			137, 148
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PdfField createField(string fieldName, AcroFields form, int itemIndex, string onValue)
		{
			float[] fieldPositions = form.getFieldPositions(fieldName);
			// The page number is stored as a float and is truncated to an int here.
			int index = (int)fieldPositions[itemIndex * OFFSET + PAGE];
			Region region = fieldRegion(fieldPositions, itemIndex);
			PdfField.Builder obj = PdfField.builder();
			obj.physicalId(fieldName);
			// Either of these two field types is marked as a checkbox.
			obj.checkbox(form.getFieldType(fieldName) == 2 || form.getFieldType(fieldName) == 3);
			obj.page(index);
			obj.region(region);
			obj.onValue(onValue);
			// The region height is passed on so the multi-line line count can be derived from it.
			determineExtraInfo(obj, form.getFieldItem(fieldName), region.getHeight());
			return obj.build();
		}

		[LineNumberTable(new byte[] { 48, 132, 117, 110, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Region fieldRegion(float[] fieldPositions, int itemIndex)
		{
			int num = itemIndex * OFFSET;
			Point topLeftCorner = new Point(fieldPositions[num + LL_X], fieldPositions[num + LL_Y]);
			// The corner point is built from the lower-left values, so width and height are
			// upper-right minus lower-left. For example, 10,20 to 110,40 gives width 100 and
			// height 20.
			return new Region(topLeftCorner, (float)(fieldPositions[num + UR_X] - topLeftCorner.getX()), (float)(fieldPositions[num + UR_Y] - topLeftCorner.getY()));
		}

		[LineNumberTable(new byte[]
		{
			58, 136, 134, 118, 131, 108, 111, 110, 168, 99,
			119, 132, 105, 113, 117, 144, 145, 119, 132, 206,
			119, 132, 174, 119, 132, 201, 108, 181, 119, 132,
			174, 109, 132, 110, 132, 175
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void determineExtraInfo(PdfField.Builder builder, AcroFields.Item item, float height)
		{
			// Only the first widget's merged dictionary is read, even when a field has several
			// widgets.
			PdfDictionary dict = item.getMerged(0);
			float num = 0f;
			PdfString pdfString = (PdfString)PdfReader.getPdfObject(dict.get(PdfName.DA));
			if (pdfString != null)
			{
				// Element 0 of the split default appearance is the font name and element 1 is the
				// size. The size stays 0 when there is no appearance string.
				object[] array = AcroFields.splitDAelements(pdfString.toUnicodeString());
				builder.fontName((string)array[0]);
				num = ((Float)array[1]).floatValue();
				builder.fontSize(num);
			}
			int num2 = 0;
			PdfNumber pdfNumber = (PdfNumber)PdfReader.getPdfObject(dict.get(PdfName.FF));
			if (pdfNumber != null)
			{
				int num3 = pdfNumber.intValue();
				builder.readOnly((num3 & 1) != 0);
				builder.comb((num3 & 0x1000000) != 0);
				// This bit is kept only to decide whether the line count is computed from the
				// height.
				num2 = num3 & 0x1000;
			}
			builder.lineCount(determineLineCount(num2 != 0, height, num));
			PdfNumber pdfNumber2 = (PdfNumber)PdfReader.getPdfObject(dict.get(PdfName.MAXLEN));
			if (pdfNumber2 != null)
			{
				builder.maxLen(pdfNumber2.intValue());
			}
			PdfObject dvObject = PdfReader.getPdfObject(dict.get(PdfName.DV));
			// A default value given as a name is decoded, while a string default value is used as
			// is.
			PdfString pdfString2 = dvObject as PdfString;
			if (pdfString2 != null)
			{
				builder.defaultValue(pdfString2.toString());
			}
			else if (dvObject is PdfName)
			{
				builder.defaultValue(PdfName.decodeName(dvObject.toString()));
			}
			PdfNumber pdfNumber3 = (PdfNumber)PdfReader.getPdfObject(dict.get(PdfName.F));
			if (pdfNumber3 != null)
			{
				int num4 = pdfNumber3.intValue();
				int num5 = num4 & 1;
				// The field counts as hidden if either of the two low flag bits is set.
				builder.hiden(num5 != 0 || (num4 & 2) != 0);
			}
			PdfString pdfString3 = (PdfString)PdfReader.getPdfObject(dict.get(PdfName.TU));
			if (pdfString3 != null)
			{
				builder.toolTip(pdfString3.toString());
			}
			PdfDictionary asDict = dict.getAsDict(PdfName.MK);
			if (asDict != null)
			{
				// Rotation comes from the appearance-characteristics dictionary and is set only
				// when that dictionary has a number for it.
				PdfNumber asNumber = asDict.getAsNumber(PdfName.R);
				if (asNumber != null)
				{
					builder.rotation(asNumber.intValue());
				}
			}
		}

		[LineNumberTable(new byte[] { 159, 99, 162, 98, 131, 106, 139 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int determineLineCount(bool multiLineField, float height, float fontSize)
		{
			int result = 1;
			if (multiLineField)
			{
				// Each line is given the font size plus 2 points. For example, height 40 with font
				// size 10 gives round(40/12) = 3 lines, and a missing font size gives
				// round(height/2).
				float num = fontSize + 2f;
				result = java.lang.Math.round(height / num);
			}
			return result;
		}

		[LineNumberTable(231)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string trueOrFalseOrCustomState(string name)
		{
			return "true".Equals(name) ? "true" : falseOrCustomState(name);
		}

		[LineNumberTable(236)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string falseOrCustomState(string name)
		{
			return "false".Equals(name) ? "false" : name;
		}

		[LineNumberTable(new byte[] { 159, 174, 104, 103, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ITextAcroForm(AcroFields pdfForm)
		{
			this.pdfForm = pdfForm;
			// Fields are loaded eagerly here, so later calls to getFields do no parsing and return
			// the same container.
			fields = loadFields();
		}

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfField;>;")]
		public virtual Container getFields()
		{
			return fields;
		}
	}
}
