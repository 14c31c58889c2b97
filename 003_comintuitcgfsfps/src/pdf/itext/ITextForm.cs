/*
 * Turns the AcroForm fields of a PDF into an immutable list of PdfField descriptions, built once
 * when the form is constructed. loadFields walks the field names and decides how many PdfField
 * entries each name yields: one per widget for a field with several widgets, one per export option
 * for list-backed fields of type 2 or 3, otherwise one. createField reads the widget's five-float
 * position group, and determineExtraInfo reads font, flags, length, default value, visibility,
 * tooltip and rotation from the field's merged dictionary. The on value of a button-like field is
 * taken from its appearance state names, with "off" skipped.
 */
using java.lang;
using java.util;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.util;
using com.belvolio.text.pdf;
using PdfReader = com.belvolio.text.pdf.PdfReader;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.pdf.itext
{

	public class ITextForm : Object, PdfForm
	{

		/// <summary>
		/// getFieldPositions returns five floats per widget in this order (page, lower-left x,
		/// lower-left y, upper-right x, upper-right y), so widget i starts at i * OFFSET; widget 1
		/// uses indexes 5 to 9.
		/// </summary>
		private const int PAGE = 0;
		private const int LL_X = 1;
		private const int LL_Y = 2;
		private const int UR_X = 3;
		private const int UR_Y = 4;
		private const int OFFSET = 5;

		private AcroFields pdfForm;
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfField;>;")]
		internal Container fields;

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfField;>;")]
		[LineNumberTable(new byte[] { 0, 166, 140, 159, 4, 142, 110, 167, 110, 139,
			142, 143, 107, 110, 135, 110, 164, 110, 152, 115, 105, 162, 114, 105,
			194, 114, 233, 39, 235, 92, 194, 110, 105, 114, 137, 101, 170, 138,
			103, 115, 233, 60, 234, 73, 113, 137, 101 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Container loadFields()
		{
			// The result of each add is assigned back, so the loop always continues with the
			// container that add returned.
			Container value = Containers.list();
			HashMap value2 = pdfForm.getFields();
			Iterator iterator = value2.keySet().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				string text = (string)iterator.next();
				int fieldType = pdfForm.getFieldType(text);
				string[] listOptions = getListOptions(pdfForm, text);
				if (listOptions == null)
				{
					float[] fieldPositions = pdfForm.getFieldPositions(text);
					// A position array longer than one group means the name has several widgets;
					// 10 floats / 5 gives 2 widgets, and each becomes its own PdfField.
					if (fieldPositions.Length / OFFSET > 1)
					{
						AcroFields.Item item = (AcroFields.Item)value2.get(text);
						for (int i = 0; i < fieldPositions.Length / OFFSET; i++)
						{
							PdfDictionary widget = item.getWidget(i);
							PdfDictionary asDict = widget.getAsDict(PdfName.AP);
							if (asDict != null)
							{
								asDict = asDict.getAsDict(PdfName.N);
								if (asDict != null)
								{
									Iterator iterator2 = asDict.getKeys().iterator();
									// Uses the first key of the normal appearance dictionary that
									// is not "Off" as the on value; the dictionary is assumed to
									// hold at least one key.
									string aS = PdfName.decodeName(((PdfName)iterator2.next()).ToString());
									while (String.instancehelper_equalsIgnoreCase(aS, "off") && iterator2.hasNext())
									{
										aS = PdfName.decodeName(((PdfName)iterator2.next()).ToString());
									}
									PdfField value3 = createField(text, pdfForm, i, aS);
									value = value.add(value3);
								}
								else
								{
									// A widget whose normal appearance has no N entry has no state
									// names to read, so its on value is left null.
									PdfField value3 = createField(text, pdfForm, i, null);
									value = value.add(value3);
								}
							}
							else
							{
								PdfField value3 = createField(text, pdfForm, i, null);
								value = value.add(value3);
							}
						}
					}
					else
					{
						// A single-widget field takes its on value from the appearance states the
						// library reports rather than from the widget dictionary.
						string[] appearanceStates = getAppearanceStates(pdfForm, text);
						string aS = determineOnValueFromStates(appearanceStates);
						PdfField value3 = createField(text, pdfForm, 0, aS);
						value = value.add(value3);
					}
				}
				else if (fieldType == 2 || fieldType == 3)
				{
					for (int j = 0; j < listOptions.Length; j++)
					{
						string text2 = listOptions[j];
						PdfField value4 = createField(text, pdfForm, j, text2);
						value = value.add(value4);
					}
				}
				else
				{
					// List options on any other field type, for example a list or combo box, still
					// produce a single entry at widget 0 with no on value.
					PdfField value5 = createField(text, pdfForm, 0, null);
					value = value.add(value5);
				}
			}
			// Returned as an immutable container, so callers of getFields cannot change the cached
			// list.
			return value.immutable();
		}

		[LineNumberTable(249)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string[] getListOptions(AcroFields acroFields, string fieldName)
		{
			return acroFields.getListOptionExport(fieldName);
		}

		[LineNumberTable(new byte[] { 77, 104, 109, 136, 102, 136, 105, 149, 104, 104,
			137, 148 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PdfField createField(string fieldName, AcroFields acroFields, int page, string pdfValue)
		{
			float[] fieldPositions = acroFields.getFieldPositions(fieldName);
			// page is the index of the widget's position group, not a page number; the actual page
			// number is the first float of that group.
			int pageNumber = (int)fieldPositions[page * OFFSET + PAGE];
			PdfRegion pdfRegion = fieldRegion(fieldPositions, page);
			PdfField.Builder builder = PdfField.builder();
			builder.physicalId(fieldName);
			int fieldType = acroFields.getFieldType(fieldName);
			// Field types 2 and 3 are both reported as checkboxes; every other type is not.
			builder.checkbox(fieldType == 2 || fieldType == 3 ? true : false);
			builder.page(pageNumber);
			builder.region(pdfRegion);
			builder.onValue(pdfValue);
			// The region's height is passed on so the line count of a multiline field can be
			// estimated from it.
			determineExtraInfo(builder, acroFields.getFieldItem(fieldName), (float)pdfRegion.getHeight());
			return builder.build();
		}

		[LineNumberTable(260)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string[] getAppearanceStates(AcroFields acroFields, string fieldName)
		{
			return acroFields.getAppearanceStates(fieldName);
		}

		[LineNumberTable(new byte[] { 160, 152, 108, 148, 164, 144, 142, 104, 226, 59,
			230, 73 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string determineOnValueFromStates(string[] states)
		{
			// The on value starts as the first state, or null for an empty array. A pair such as
			// ["Off", "Yes"] moves it to "Yes".
			string result = ((states.Length <= 0) ? null : states[0]);
			if (states.Length == 2 && String.instancehelper_equalsIgnoreCase(states[0], "off"))
			{
				result = states[1];
			}
			string[] array = states;
			// Any state other than "off" replaces that choice, and the first one found wins; so
			// ["Off"] stays "Off" and ["On", "Off"] gives "On".
			foreach (string text in array)
			{
				if (!String.instancehelper_equalsIgnoreCase(text, "off"))
				{
					result = trueOrFalseOrCustomState(text);
					break;
				}
			}
			return result;
		}

		[LineNumberTable(new byte[] { 98, 132, 117, 110, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static PdfRegion fieldRegion(float[] positions, int page)
		{
			int num = page * OFFSET;
			PdfPoint pdfPoint = new PdfPoint(positions[LL_X + num], positions[LL_Y + num]);
			// Width and height are upper-right minus lower-left; corners (10, 20) and (110, 40)
			// give a region 100 wide and 20 high.
			float width = (float)(positions[UR_X + num] - pdfPoint.getX());
			float height = (float)(positions[UR_Y + num] - pdfPoint.getY());
			return new PdfRegion(pdfPoint, width, height);
		}

		[LineNumberTable(new byte[] { 108, 136, 134, 118, 131, 108, 106, 105, 110, 168,
			99, 119, 132, 105, 113, 117, 144, 145, 119, 132, 206, 114, 137, 105,
			110, 105, 98, 132, 174, 119, 132, 201, 108, 181, 119, 132, 174, 109,
			132, 110, 132, 175 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void determineExtraInfo(PdfField.Builder builder, AcroFields.Item item, float height)
		{
			// Attributes are always read from the merged dictionary of widget 0, whichever widget
			// the builder describes.
			PdfDictionary merged = item.getMerged(0);
			float num = 0f;
			PdfString pdfString = (PdfString)PdfReader.getPdfObject(merged.get(PdfName.DA));
			if (pdfString != null)
			{
				object[] array = AcroFields.splitDAelements(pdfString.toUnicodeString());
				string text = (string)array[0];
				builder.fontName(text);
				// The default appearance string splits into font name then size; the size stays 0
				// when there is no DA entry, and the line count below uses that 0.
				num = ((Float)array[1]).floatValue();
				builder.fontSize(num);
			}
			bool lineBreak = false;
			PdfNumber pdfNumber = (PdfNumber)PdfReader.getPdfObject(merged.get(PdfName.FF));
			if (pdfNumber != null)
			{
				int value = pdfNumber.intValue();
				// These are the standard field flags: bit 1 is read-only, bit 13 (0x1000) is
				// multiline and bit 25 (0x1000000) is comb.
				builder.readOnly((value & 1) == 0 ? false : true);
				builder.comb((value & 0x1000000) == 0 ? false : true);
				lineBreak = (value & 0x1000) != 0;
			}
			builder.lineCount(determineLineCount(lineBreak, height, num));
			PdfNumber pdfNumber2 = (PdfNumber)PdfReader.getPdfObject(merged.get(PdfName.MAXLEN));
			if (pdfNumber2 != null)
			{
				builder.maxLen(pdfNumber2.intValue());
			}
			// A name default value is decoded from its escaped form; any other object type is
			// stored as its string form.
			PdfObject pdfObject = PdfReader.getPdfObject(merged.get(PdfName.DV));
			if (pdfObject is PdfName)
			{
				PdfName pdfName = (PdfName)pdfObject;
				string value2 = PdfName.decodeName(((PdfObject)pdfName).ToString());
				builder.defaultValue(value2);
			}
			else if (pdfObject != null)
			{
				builder.defaultValue(pdfObject.ToString());
			}
			PdfNumber pdfNumber3 = (PdfNumber)PdfReader.getPdfObject(merged.get(PdfName.F));
			if (pdfNumber3 != null)
			{
				int value = pdfNumber3.intValue();
				// The annotation flag bits for invisible (1) and hidden (2) both set the builder's
				// hiden value.
				bool value3 = (value & 1) != 0;
				bool value2 = (value & 2) != 0;
				builder.hiden((value3 || value2) ? true : false);
			}
			PdfString pdfString2 = (PdfString)PdfReader.getPdfObject(merged.get(PdfName.TU));
			if (pdfString2 != null)
			{
				builder.toolTip(pdfString2.ToString());
			}
			// Rotation comes from the R entry of the appearance characteristics dictionary and is
			// only set when that entry is present.
			PdfDictionary asDict = merged.getAsDict(PdfName.MK);
			if (asDict != null)
			{
				PdfNumber asNumber = asDict.getAsNumber(PdfName.R);
				if (asNumber != null)
				{
					builder.rotation(asNumber.intValue());
				}
			}
		}

		[LineNumberTable(new byte[] { 159, 84, 66, 98, 131, 106, 139 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int determineLineCount(bool multiLine, float height, float fontSize)
		{
			int num = (multiLine ? true : false) ? 1 : 0;
			int result = 1;
			if (num != 0)
			{
				// Each line is counted as the font size plus 2 points: a height of 40 with size 10
				// gives round(40 / 12) = 3 lines, and a size of 0 gives height / 2. Single-line
				// fields are always 1.
				float num2 = fontSize + 2f;
				result = Math.round(height / num2);
			}
			return result;
		}

		[LineNumberTable(288)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string trueOrFalseOrCustomState(string state)
		{
			// Yields a string equal to the input either way; "true" and "false" come back as
			// literals and any other state comes back unchanged.
			if (!String.instancehelper_equals("true", state))
			{
				return falseOrCustomState(state);
			}
			return "true";
		}

		[LineNumberTable(293)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string falseOrCustomState(string state)
		{
			if (!String.instancehelper_equals("false", state))
			{
				return state;
			}
			return "false";
		}

		[LineNumberTable(new byte[] { 159, 177, 104, 135, 140 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ITextForm(AcroFields pdfForm)
		{
			this.pdfForm = pdfForm;
			// Fields are loaded eagerly, so the AcroFields object must be fully readable when the
			// form is built.
			fields = loadFields();
		}

		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/api/pdf/PdfField;>;")]
		public virtual Container getFields()
		{
			return fields;
		}
	}
}
