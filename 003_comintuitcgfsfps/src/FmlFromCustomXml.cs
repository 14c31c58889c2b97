/*
 * Converts a custom XML document into an FML formset, driven by the template's mapping data.
 * convertFormset reads form ids from the corecopy attributes of the mapping's top-level Context
 * elements. It checks each form's print-list select expression against the custom XML, then builds
 * either one form or one form per matching copy. convertForm walks the Context elements that name
 * that form, resolves each one's xpath to a data element, and turns nested Mapping children into
 * fields and nested Context children into tables. Table rows are numbered in sequence, from a
 * row-indicator child, or through a MapValueToCoreCopyIndex lookup, and gaps are filled with empty
 * rows.
 */
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.xpath;
using com.intuit.cg.fs.fps.ml.xpath.context;
using java.lang;
using java.util;
using java.util.function;
using System;
using Attribute = com.intuit.cg.fs.fps.ml.common.Attribute;
using Container = com.intuit.cg.fs.fps.util.Container;
using XPathExpression = com.intuit.cg.fs.fps.ml.xpath.XPathExpression;
using PredicateStripper = com.intuit.cg.fs.fps.testclient.PredicateStripper;
using StringBuilder = System.Text.StringBuilder;



namespace com.intuit.cg.fs.fps;

public class FmlFromCustomXml
{

	private const string YYYY_DASH_MM_DASH = "YYYY-MM-";

	private const string YYYY_DASH_MM_DASH_DD = "YYYY-MM-DD";

	private const string YYYY_DASH = "YYYY-";

	private const string YYYY_DASH_MM = "YYYY-MM";

	private const string YYYY = "YYYY";

	private const string COULD_NOT_RESOLVE_MAPPING_PATH = "Could not resolve mapping path: ";

	private const string TYPE = "type";

	private const string TEXT_TRANSFORMATION = "TextTransformation";

	private const string SSN_TRANSFORMATION = "SSNTransformation";

	private const string PHONE_TRANSFORMATION = "PhoneTransformation";

	private const string NUMBER_TRANSFORMATION = "NumberTransformation";

	private const string MONEY_TRANSFORMATION = "MoneyTransformation";

	private const string EIN_TRANSFORMATION = "EINTransformation";

	private const string CREDIT_CARD_TRANSFORMATION = "CreditCardTransformation";

	private const string BOOLEAN_TRANSFORMATION = "BooleanTransformation";

	private const string ZIP_TRANSFORMATION = "ZipTransformation";

	private const string X = "X";

	private const string DAY_TRANSFORMATION = "DayTransformation";

	private const string MONTH_TRANSFORMATION = "MonthTransformation";

	private const string YEAR_TRANSFORMATION = "YearTransformation";

	private const string DATE_TRANSFORMATION = "DateTransformation";

	private const string CHECKBOX_TRANSFORMATION = "CheckboxTransformation";

	private const string TRANSFORM = "Transform";

	private const string CONTEXT = "Context";

	private const string MAPPING = "Mapping";

	private const string HAS_DATA = "hasData";

	private const string POR = "por";

	private const string CORECOPY = "corecopy";

	private const string XPATH = "xpath";

	private const string ROW_INDICATOR_PREDICATE_START = "[";

	private const string ROW_INDICATOR_PREDICATE_END = "=$row]";

	private const string ROW_LOOKUP_START = "(";

	private const string ROW_LOOKUP_END = ")";

	/// <summary>
	/// Orders the built table rows by row number so processFormTableNew can find gaps in a single
	/// pass over them.
	/// </summary>
	private static Comparator ROW_COMPARATOR = Comparator.comparingInt(new RowNumberFunction());

	private static FPSLogger LOG = FPSLogger.getLogger(typeof(FmlFromCustomXml));

	/// <summary>
	/// Maps the type attribute of a Transform element to the field type it produces; checkbox and
	/// boolean transforms both give Boolean, and a type not listed here makes lookupType throw.
	/// </summary>
	private static Map fieldTypes;

	static FmlFromCustomXml()
	{
		fieldTypes = new HashMap();
		fieldTypes.put(BOOLEAN_TRANSFORMATION, FmlFieldType.Boolean);
		fieldTypes.put(CHECKBOX_TRANSFORMATION, FmlFieldType.Boolean);
		fieldTypes.put(CREDIT_CARD_TRANSFORMATION, FmlFieldType.CreditCard);
		fieldTypes.put(DATE_TRANSFORMATION, FmlFieldType.Date);
		fieldTypes.put(DAY_TRANSFORMATION, FmlFieldType.Day);
		fieldTypes.put(EIN_TRANSFORMATION, FmlFieldType.EIN);
		fieldTypes.put(MONEY_TRANSFORMATION, FmlFieldType.Money);
		fieldTypes.put(MONTH_TRANSFORMATION, FmlFieldType.Month);
		fieldTypes.put(NUMBER_TRANSFORMATION, FmlFieldType.Number);
		fieldTypes.put(PHONE_TRANSFORMATION, FmlFieldType.Phone);
		fieldTypes.put(SSN_TRANSFORMATION, FmlFieldType.SSN);
		fieldTypes.put(TEXT_TRANSFORMATION, FmlFieldType.Text);
		fieldTypes.put(YEAR_TRANSFORMATION, FmlFieldType.Year);
		fieldTypes.put(ZIP_TRANSFORMATION, FmlFieldType.Zip);
	}

	/// <summary>
	/// All members are static, so no instance is ever needed.
	/// </summary>
	private FmlFromCustomXml()
	{
	}

	/// <summary>
	/// Builds the formset named by the template id, adding forms in the order their ids were
	/// collected from the mapping data.
	/// </summary>
	public static FmlFormset convertFormset(FmlRoot.Builder rootBuilder, XmlElement customXml, FormsetTemplate template)
	{
		FmlFormset.Builder formsetBuilder = rootBuilder.formset(template.getId());
		XmlElement mappingData = template.getMappingData();
		Container container = extractFormIds(mappingData);
		Iterator iterator = container.iterator();
		while (iterator.hasNext())
		{
			string item = (string)iterator.next();
			// A form id with no print-list entry in the template is left out of the formset.
			Optional predicate = template.getPrintListFor(item);
			if (!predicate.isPresent())
			{
				continue;
			}
			// A fresh root context over the whole custom XML is built for each form, so each
			// select expression is evaluated from the document root.
			InputContext rootContext = InputContext.createRoot(customXml);
			string expression = (string)((PlmlForm)predicate.get()).getSelect().orElse((object)null);
			InputContext inputContext = rootContext.createContext(expression);
			// A boolean select adds the form at most once, with a null context, so convertForm
			// resolves every Context xpath from the root.
			if (inputContext.isBooleanExpression())
			{
				if (inputContext.evaluateAsBoolean())
				{
					((CompositeElement.CompositeBuilder)formsetBuilder).add((Element)(object)convertForm(formsetBuilder.form(item), item, customXml, mappingData, (InputContext)null));
				}
			}
			else
			{
				if (!inputContext.isNotNone())
				{
					continue;
				}
				// A copy of 0 means every copy. For example, with a count of 3, copy 0 converts
				// copies first() through 3, copy 2 converts only copy 2, and copy 5 fails the
				// range check below and adds nothing.
				int copy = ((PlmlForm)predicate.get()).getCopy();
				int lastCopy = inputContext.getCount();
				if (copy == 0)
				{
					copy = InputContext.first();
				}
				else
				{
					lastCopy = copy;
				}
				if (copy < InputContext.first() || copy > inputContext.getCount())
				{
					continue;
				}
				while (copy <= lastCopy)
				{
					// Each copy gets its own position context, so convertForm can read that copy's
					// element rather than the first match.
					InputContext positionContext = inputContext.getPositionContext(copy);
					((CompositeElement.CompositeBuilder)formsetBuilder).add((Element)(object)convertForm(formsetBuilder.form(item), item, customXml, mappingData, positionContext));
					copy++;
				}
			}
		}
		return (FmlFormset)(object)formsetBuilder.build();
	}

	/// <summary>
	/// Collects the whitespace-separated tokens of corecopy from top-level Context elements only,
	/// since nested elements are not visited; "F1 F2" passes F1 and then F2 to addIfUnique.
	/// </summary>
	private static Container extractFormIds(XmlElement mappingData)
	{
		Container container = Containers.list();
		Iterator iterator = mappingData.getChildElements().iterator();
		while (iterator.hasNext())
		{
			XmlElement current = (XmlElement)iterator.next();
			if (string.Equals("Context", current.getTagName(), StringComparison.Ordinal))
			{
				Optional suppliedAttribute = current.getAttribute("corecopy");
				if (!suppliedAttribute.isPresent())
				{
					continue;
				}
				string value = ((Attribute)suppliedAttribute.get()).getValue();
				if (value == null)
				{
					continue;
				}
				string[] array = java.util.regex.Pattern.compile("\\s+").split(value);
				foreach (string item in array)
				{
					container = container.addIfUnique(item);
				}
			}
		}
		return container;
	}

	private static FmlForm convertForm(FmlForm.Builder formBuilder, string formName, XmlElement customXmlRoot, XmlElement formset, InputContext inputContext)
	{
		// The path is stripped of predicates so the copy's own path can be compared with the plain
		// xpath attributes below; a null context leaves it null, and it then never matches.
		string absolutePath = ((inputContext == null) ? null : PredicateStripper.strip(inputContext.getAbsolutePath()));
		// Both statuses are set on every form before any field or table is added.
		formBuilder.status("por").status("hasData");
		Iterator iterator = formset.getChildElements().iterator();
		while (iterator.hasNext())
		{
			XmlElement current = (XmlElement)iterator.next();
			// Only Context elements whose corecopy lists this form's name contribute to it.
			if (!string.Equals("Context", current.getTagName(), StringComparison.Ordinal) || !matchFormName(formName, current))
			{
				continue;
			}
			Optional xpathAttribute = current.getAttribute("xpath");
			string text = xpathAttribute.isPresent() ? ((Attribute)xpathAttribute.get()).getValue() : null;
			if (text == null)
			{
				continue;
			}
			bool num = string.Equals(text, absolutePath);
			// When the Context xpath equals the current copy's path, that copy's element is used.
			// Otherwise getElement, which takes position 1 of a list, would give every copy the
			// data of the first match.
			XmlElement currentElement = (!num || inputContext == null) ? getElement(customXmlRoot, text) : inputContext.getCurrentElement();
			if (currentElement == null)
			{
				// A Context element that finds no data is skipped, so its fields and tables are
				// absent from the form.
				continue;
			}
			Iterator childIterator = current.getChildElements().iterator();
			while (childIterator.hasNext())
			{
				XmlElement current2 = (XmlElement)childIterator.next();
				// Children are processed in document order; Context children become tables,
				// Mapping children become fields, and other tags are ignored.
				if (string.Equals("Context", current2.getTagName(), StringComparison.Ordinal))
				{
					processFormTableNew(formBuilder, current2, currentElement, current);
				}
				else if (string.Equals("Mapping", current2.getTagName(), StringComparison.Ordinal))
				{
					processFormField(formBuilder, current2, currentElement);
				}
			}
		}
		return formBuilder.build();
	}

	/// <summary>
	/// Returns true when formName is one of the whitespace-separated corecopy tokens, compared
	/// ordinally; a missing attribute or value gives false.
	/// </summary>
	private static bool matchFormName(string formName, XmlElement formsetChild)
	{
		Optional suppliedAttribute = formsetChild.getAttribute("corecopy");
		if (suppliedAttribute.isPresent())
		{
			string value = ((Attribute)suppliedAttribute.get()).getValue();
			if (value != null)
			{
				string[] array = java.util.regex.Pattern.compile("\\s+").split(value);
				string[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					string strB = array2[i];
					if (string.Equals(formName, strB, StringComparison.Ordinal))
					{
						return true;
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// A plain name such as "Filer" is looked up as a direct child, while anything containing "/"
	/// or "[" is evaluated as XPath. No match returns null, and when several elements match, the
	/// first is returned.
	/// </summary>
	public static XmlElement getElement(XmlElement rootElement, string path)
	{
		if (isChildStepWithoutPredicate(path))
		{
			return (XmlElement)(object)rootElement.getChildElement(path).orElse((object)null);
		}
		SingleEvaluationContext rootContext = XmlElementEvaluationContext.createRoot(rootElement);
		XPathExpression expression = XPath.parseOrDefault(path);
		EvaluationContext evaluationContext = expression.evaluate((EvaluationContext)(object)rootContext);
		EvaluationContext none = EvaluationContext.NULL;
		if (evaluationContext == none)
		{
			return null;
		}
		if (evaluationContext.isList())
		{
			evaluationContext = evaluationContext.getContextAtPosition(1).unwrapIfNeeded();
		}
		return ((XmlElementEvaluationContext)(object)evaluationContext).getNode();
	}

	/// <summary>
	/// Builds one table, named by corecopy, from a Context element whose xpath selects repeating
	/// elements under formsetChild; contextChild is the form's Context element, where index lookups
	/// are searched.
	/// </summary>
	private static void processFormTableNew(FmlForm.Builder b, XmlElement child, XmlElement formsetChild, XmlElement contextChild)
	{
		Attribute attribute = (Attribute)(object)child.getAttribute("xpath").orElse((object)null);
		Attribute attribute2 = (Attribute)(object)child.getAttribute("corecopy").orElse((object)null);
		if (attribute == null || attribute2 == null)
		{
			return;
		}
		string originalPath = null;
		InputContext inputContext = null;
		try
		{
			string value = attribute.getValue();
			// For "A/B[Idx=$row]" (length 13), the "[" is at 3, so originalPath is the substring
			// starting at 4 with length 13 - 6 - 4 = 3, giving "Idx", and the path becomes "A/B".
			int num = value.LastIndexOf("[", StringComparison.Ordinal);
			if (num != -1)
			{
				if (value.EndsWith("=$row]", StringComparison.Ordinal))
				{
					originalPath = value.Substring(num + 1, value.Length - "=$row]".Length - (num + 1));
				}
				// The last predicate is always cut off; one that does not end in "=$row]" leaves
				// originalPath null, so rows are numbered in sequence.
				value = value.Substring(0, num);
			}
			inputContext = InputContext.createRoot((EvaluationContext)(object)XmlElementEvaluationContext.createRoot(formsetChild)).createContext(value);
		}
		catch (IllegalArgumentException ex)
		{
			// A bad path is only logged; inputContext stays null and no table is added.
			LOG.error("Could not resolve mapping path: " + ex.getMessage());
		}
		if (inputContext == null || inputContext.getCount() <= 0)
		{
			return;
		}
		FmlTable.Builder coreCopy = b.table(attribute2.getValue());
		Container container = Containers.list();
		int nextRowNumber = 1;
		for (int i = 1; i <= inputContext.getCount(); i++)
		{
			InputContext positionContext = inputContext.getPositionContext(i);
			int rowNumber = nextRowNumber;
			try
			{
				XmlElement currentElement = positionContext.getCurrentElement();
				// If determineRowNumber throws, the row is dropped but nextRowNumber still moves
				// past its slot. For example, if row 2 of three sequential rows fails, rows 1 and
				// 3 are kept and the gap is filled below.
				rowNumber = determineRowNumber(nextRowNumber, originalPath, currentElement, contextChild);
				FmlTable.Row.Builder builder = coreCopy.row(rowNumber);
				Iterator iterator = child.getChildElements().iterator();
				while (iterator.hasNext())
				{
					XmlElement current = (XmlElement)iterator.next();
					if (!string.Equals("Context", current.getTagName(), StringComparison.Ordinal))
					{
						processTableFieldNew(builder, current, positionContext);
					}
				}
				container = container.add((FmlTable.Row)(object)builder.build());
			}
			catch (IllegalArgumentException)
			{
			}
			nextRowNumber = rowNumber + 1;
		}
		// Gaps become empty rows. For example, sorted rows numbered 2 and 4 get empty rows 1 and 3
		// inserted before them, so the table runs from 1 to 4 in order.
		container = container.sort(ROW_COMPARATOR);
		int num2 = 1;
		Iterator rowIterator = container.iterator();
		while (rowIterator.hasNext())
		{
			FmlTable.Row current2 = (FmlTable.Row)rowIterator.next();
			int rowNumber = current2.getRowNumber();
			while (num2 < rowNumber)
			{
				FmlTable.Row.Builder builder2 = coreCopy.row(num2);
				((CompositeElement.CompositeBuilder)coreCopy).add((Element)(FmlElement)(object)builder2.build());
				num2++;
			}
			((CompositeElement.CompositeBuilder)coreCopy).add((Element)current2);
			num2++;
		}
		((CompositeElement.CompositeBuilder)b).add((Element)coreCopy.build());
	}

	/// <summary>
	/// Adds one field for a Mapping element. Its xpath is resolved with getElement relative to the
	/// form's data element, the element's text becomes the value, and corecopy names the field; an
	/// unresolved or failing path adds nothing.
	/// </summary>
	private static void processFormField(FmlForm.Builder b, XmlElement child, XmlElement formsetChild)
	{
		Attribute attribute = (Attribute)(object)child.getAttribute("xpath").orElse((object)null);
		Attribute attribute2 = (Attribute)(object)child.getAttribute("corecopy").orElse((object)null);
		if (attribute == null || attribute2 == null)
		{
			return;
		}
		XmlElement xmlElement = null;
		try
		{
			xmlElement = getElement(formsetChild, attribute.getValue());
		}
		catch (IllegalArgumentException ex)
		{
			LOG.error("Could not resolve mapping path: " + ex.getMessage());
		}
		if (xmlElement != null)
		{
			string value = attribute2.getValue();
			string simpleValue = (string)((Optional)xmlElement.getTextContent()).orElse((object)null);
			((CompositeElement.CompositeBuilder)b).add((Element)(FmlElement)(object)processField(b.field(value), child, simpleValue));
		}
	}

	/// <summary>
	/// Returns count when there is no indicator. A "Rel(Code)" indicator reads the child Code and
	/// translates it through the MapValueToCoreCopyIndex with id "Rel". Otherwise the child's text
	/// is parsed, so "3" gives row 3; non-numeric or missing text ends as IllegalArgumentException.
	/// </summary>
	private static int determineRowNumber(int count, string originalPath, XmlElement element, XmlElement formsetChild)
	{
		int num = count;
		if (originalPath != null)
		{
			int num2 = originalPath.LastIndexOf(")", StringComparison.Ordinal);
			int num3 = originalPath.IndexOf("(", StringComparison.Ordinal);
			if (num3 != -1 && num2 != -1 || num2 > num3)
			{
				string indexLookupName = originalPath.Substring(0, num3);
				originalPath = originalPath.Substring(num3 + 1, num2 - (num3 + 1));
				string rowIndicatorValue = determineRowIndicatorValue(element, originalPath);
				num = translateRowIndicatorValueUsingIndexLookup(rowIndicatorValue, formsetChild, indexLookupName);
			}
			else
			{
				try
				{
					num = Integer.parseInt(determineRowIndicatorValue(element, originalPath));
				}
				catch (NumberFormatException)
				{
					string message = "Could not parse row indicator: " + originalPath;
					throw new IllegalArgumentException(message);
				}
			}
		}
		return num;
	}

	/// <summary>
	/// Works like processFormField, but the xpath is resolved through the row's input context, so
	/// each row reads the fields of its own element.
	/// </summary>
	private static void processTableFieldNew(FmlTable.Row.Builder tableRowBuilder, XmlElement child, InputContext rowInputContext)
	{
		Attribute attribute = (Attribute)(object)child.getAttribute("xpath").orElse((object)null);
		Attribute attribute2 = (Attribute)(object)child.getAttribute("corecopy").orElse((object)null);
		if (attribute == null || attribute2 == null)
		{
			return;
		}
		XmlElement xmlElement = null;
		try
		{
			xmlElement = rowInputContext.getInputElement(attribute.getValue());
		}
		catch (IllegalArgumentException ex)
		{
			LOG.error("Could not resolve mapping path: " + ex.getMessage());
		}
		if (xmlElement != null)
		{
			string value = attribute2.getValue();
			string simpleValue = (string)((Optional)xmlElement.getTextContent()).orElse((object)null);
			((CompositeElement.CompositeBuilder)tableRowBuilder).add((Element)(FmlElement)(object)processField(tableRowBuilder.field(value), child, simpleValue));
		}
	}

	/// <summary>
	/// Only a direct child named fieldName is consulted; a missing child throws so the caller drops
	/// the row, and a child without text gives null.
	/// </summary>
	private static string determineRowIndicatorValue(XmlElement element, string fieldName)
	{
		Optional childElement = element.getChildElement(fieldName);
		if (childElement.isPresent())
		{
			return (string)(object)((XmlElement)childElement.get()).getTextContent().orElse((object)null);
		}
		string message = "Could not find row indicator field: " + fieldName;
		throw new IllegalArgumentException(message);
	}

	/// <summary>
	/// Only the first MapValueToCoreCopyIndex whose id matches is searched. Within it, the first
	/// child whose xpath equals the indicator value supplies its corecopy as the row number, so an
	/// entry with xpath "A" and corecopy "2" maps "A" to row 2. No match throws.
	/// </summary>
	private static int translateRowIndicatorValueUsingIndexLookup(string rowIndicatorValue, XmlElement formsetChild, string indexLookup)
	{
		int num = -1;
		Iterator iterator = formsetChild.getChildElements().iterator();
		while (iterator.hasNext())
		{
			XmlElement current = (XmlElement)iterator.next();
			Attribute attribute = (Attribute)(object)current.getAttribute("id").orElse((object)null);
			if (!string.Equals("MapValueToCoreCopyIndex", current.getTagName(), StringComparison.Ordinal) || attribute == null || !string.Equals(indexLookup, attribute.getValue(), StringComparison.Ordinal))
			{
				continue;
			}
			Iterator childIterator = current.getChildElements().iterator();
			while (childIterator.hasNext())
			{
				XmlElement current2 = (XmlElement)childIterator.next();
				Attribute attribute2 = (Attribute)(object)current2.getAttribute("xpath").orElse((object)null);
				Attribute attribute3 = (Attribute)(object)current2.getAttribute("corecopy").orElse((object)null);
				if (attribute2 == null || attribute3 == null || !string.Equals(rowIndicatorValue, attribute2.getValue(), StringComparison.Ordinal))
				{
					continue;
				}
				try
				{
					num = Integer.parseInt(attribute3.getValue());
				}
				catch (NumberFormatException)
				{
					string message = "Could not parse row indicator: " + attribute3.getValue();
					throw new IllegalArgumentException(message);
				}
				break;
			}
			break;
		}
		if (num == -1)
		{
			string message2 = "Could not determine row number from lookup index: " + indexLookup + ", rowIndicatorValue: " + rowIndicatorValue;
			throw new IllegalArgumentException(message2);
		}
		return num;
	}

	/// <summary>
	/// Without a Transform child, the field is Text and the value is unchanged. With a checkbox
	/// transform, "X" becomes "true" and anything else, including null, becomes "false"; the date
	/// transforms reformat the value, and the other types keep it as is.
	/// </summary>
	private static FmlField processField(FmlField.Builder fieldBuilder, XmlElement child, string valueString)
	{
		FmlFieldType fmlFieldType = FmlFieldType.Text;
		Optional childElement = child.getChildElement("Transform");
		if (childElement.isPresent())
		{
			fmlFieldType = lookupType((XmlElement)(object)childElement.get());
			// The type attribute is read with get() directly, since lookupType above has already
			// required it.
			string value = ((Attribute)((XmlElement)childElement.get()).getAttribute("type").get()).getValue();
			if (string.Equals("CheckboxTransformation", value, StringComparison.Ordinal))
			{
				valueString = ((!string.Equals("X", valueString, StringComparison.Ordinal)) ? "false" : "true");
			}
			else if (string.Equals("DateTransformation", value, StringComparison.Ordinal))
			{
				valueString = dateTransformation(valueString);
			}
			else if (string.Equals("YearTransformation", value, StringComparison.Ordinal))
			{
				valueString = yearTransformation(valueString);
			}
			else if (string.Equals("MonthTransformation", value, StringComparison.Ordinal))
			{
				valueString = monthTransformation(valueString);
			}
			else if (string.Equals("DayTransformation", value, StringComparison.Ordinal))
			{
				valueString = dayTransformation(valueString);
			}
		}
		fieldBuilder.type(fmlFieldType);
		fieldBuilder.simpleValue(valueString);
		return fieldBuilder.build();
	}

	/// <summary>
	/// Objects.requireNonNull throws NullPointerException when the type attribute is missing or not
	/// in fieldTypes. The callers catch only IllegalArgumentException, so this ends the whole
	/// conversion.
	/// </summary>
	private static FmlFieldType lookupType(XmlElement transform)
	{
		Objects.requireNonNull((object)transform);
		Attribute attribute = (Attribute)Objects.requireNonNull((object)(Attribute)(object)transform.getAttribute("type").orElse((object)null));
		return (FmlFieldType)Objects.requireNonNull((object)(FmlFieldType)(object)fieldTypes.get(attribute.getValue()));
	}

	/// <summary>
	/// Removes the dashes by position without checking them, e.g. "2021-03-15" becomes "20210315"
	/// and "2021-03" becomes "202103"; input shorter than four characters is returned as is. A null
	/// value is returned as null.
	/// </summary>
	private static string dateTransformation(string value)
	{
		if (value == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (value.Length >= "YYYY".Length)
		{
			stringBuilder.Append(value.Substring(0, "YYYY".Length));
			if (value.Length >= "YYYY-MM".Length)
			{
				stringBuilder.Append(value.Substring("YYYY-".Length, "YYYY-MM".Length - "YYYY-".Length));
				if (value.Length >= "YYYY-MM-DD".Length)
				{
					stringBuilder.Append(value.Substring("YYYY-MM-".Length, "YYYY-MM-DD".Length - "YYYY-MM-".Length));
				}
			}
		}
		if (stringBuilder.Length == 0)
		{
			stringBuilder.Append(value);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Keeps the first four characters, so "2021-03-15" gives "2021"; shorter input, including an
	/// empty string, is returned unchanged.
	/// </summary>
	private static string yearTransformation(string value)
	{
		if (value == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (value.Length >= "YYYY".Length)
		{
			stringBuilder.Append(value.Substring(0, "YYYY".Length));
		}
		if (stringBuilder.Length == 0)
		{
			stringBuilder.Append(value);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Joins year and month, so "2021-03-15" gives "202103" and "2021" gives "2021"; input shorter
	/// than four characters is returned unchanged.
	/// </summary>
	private static string monthTransformation(string value)
	{
		if (value == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (value.Length >= "YYYY".Length)
		{
			stringBuilder.Append(value.Substring(0, "YYYY".Length));
			if (value.Length >= "YYYY-MM".Length)
			{
				stringBuilder.Append(value.Substring("YYYY-".Length, "YYYY-MM".Length - "YYYY-".Length));
			}
		}
		if (stringBuilder.Length == 0)
		{
			stringBuilder.Append(value);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Drops the year, so "2021-03-15" gives "0315" and "2021-03" gives "03"; input shorter than
	/// seven characters, such as "2021", is returned unchanged.
	/// </summary>
	private static string dayTransformation(string value)
	{
		if (value == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (value.Length >= "YYYY-MM".Length)
		{
			stringBuilder.Append(value.Substring("YYYY-".Length, "YYYY-MM".Length - "YYYY-".Length));
			if (value.Length >= "YYYY-MM-DD".Length)
			{
				stringBuilder.Append(value.Substring("YYYY-MM-".Length, "YYYY-MM-DD".Length - "YYYY-MM-".Length));
			}
		}
		if (stringBuilder.Length == 0)
		{
			stringBuilder.Append(value);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Returns true for a non-null path without "/" or "[", so "Name" is true, while "A/B",
	/// "Row[1]" and null are false.
	/// </summary>
	public static bool isChildStepWithoutPredicate(string path)
	{
		return path != null && !path.Contains("/") && !path.Contains("[");
	}

	/// <summary>
	/// Supplies the row number that ROW_COMPARATOR sorts table rows by.
	/// </summary>
	private sealed class RowNumberFunction : ToIntFunction
	{
		internal RowNumberFunction()
		{
		}

		public int applyAsInt(object row)
		{
			return ((FmlTable.Row)row).getRowNumber();
		}
	}
}
