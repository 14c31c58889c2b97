/*
 * Holds the switches that steer how a print list is built, with fluent setters that each change
 * one field and return the same instance so calls can be chained. A new instance starts with
 * records and attachment calculation on and the other switches off or null. The copy constructor
 * duplicates another instance field by field. log writes the enabled switches and formset ids as
 * one info line. Nothing is checked, so any combination of switches can be set.
 */
using com.intuit.cg.fs.fps;
using IKVM.Attributes;
using java.lang;
using java.util;
using Boolean = java.lang.Boolean;

namespace com.intuit.service.fps.api
{
	public sealed class PrintListOptions : Object
	{
		public  bool isIncludeRecords()
		{
			return includeRecords;
		}

		/// <summary>
		/// Copies all ten fields from source. formsetIds is an array, so both instances share the
		/// same array object, and a change to its elements shows in both. A null source throws
		/// before any field is set.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			3,
			104,
			108,
			108,
			108,
			108,
			108,
			108
		})]
		public PrintListOptions(PrintListOptions source)
		{
			this.includeRecords = source.includeRecords;
			this.requireFormMLStatusPOR = source.requireFormMLStatusPOR;
			this.requireFormMLStatusActive = source.requireFormMLStatusActive;
			this.requireFormMLLeafForm = source.requireFormMLLeafForm;
			this.calculateAttachments = source.calculateAttachments;
			this.formsetIds = source.formsetIds;
			this.calculateApplicationPrintList = source.calculateApplicationPrintList;
			this.special = source.special;
			this.requireFilterForms = source.requireFilterForms;
			this.requireFormMLParentStatusActive = source.requireFormMLParentStatusActive;
		}

		/// <summary>
		/// Only includeRecords and calculateAttachments start true; the fields not assigned here
		/// keep the C# defaults of false and null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			179,
			136,
			103,
			103,
			103,
			103,
			103,
			103
		})]
		public PrintListOptions()
		{
			this.includeRecords = true;
			this.requireFormMLStatusPOR = false;
			this.requireFormMLStatusActive = false;
			this.requireFormMLLeafForm = false;
			this.calculateAttachments = true;
			this.formsetIds = null;
		}

		/// <summary>
		/// Builds the message only when info logging is on. Each flag label ends with the same
		/// two-character ", " as sep, which lets the final trim drop the trailing separator
		/// whichever item came last. With the defaults plus formset ids {"A", "B"} the line reads
		/// "PrintListOptions: IncludeRecords, CalculateAttachments, Formset IDs (A, B)".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			18,
			139,
			102,
			134,
			127,
			2,
			127,
			2,
			127,
			2,
			127,
			2,
			127,
			2,
			152,
			108,
			155,
			15,
			200,
			115,
			146,
			172,
			211,
			159,
			6
		})]
		public void log(FPSLogger logger)
		{
			if (logger.isInfoEnabled())
			{
				string sep = ", ";
				
				StringBuilder buffer = new StringBuilder();
				buffer.append(this.includeRecords ? "IncludeRecords, " : "");
				buffer.append(this.calculateAttachments ? "CalculateAttachments, " : "");
				buffer.append(this.requireFormMLStatusPOR ? "RequireFormMLStatusPOR, " : "");
				buffer.append(this.requireFormMLStatusActive ? "RequireFormMLStatusActive, " : "");
				buffer.append(this.requireFormMLLeafForm ? "RequireFormMLLeafForm (obsolete), " : "");
				// A null array and an empty array are both left out of the message.
				if (this.formsetIds != null && this.formsetIds.Length > 0)
				{
					buffer.append("Formset IDs (");
					string[] array = this.formsetIds;
					int num = array.Length;
					for (int i = 0; i < num; i++)
					{
						string id = array[i];
						buffer.append(id).append(sep);
					}
					// Removes the separator after the last id, so the text reads "(A, B" instead
					// of "(A, B, ".
					buffer.setLength(buffer.length() - String.instancehelper_length(sep));
					buffer.append(")").append(sep);
				}
				// With nothing enabled the buffer is empty, and trimming would ask setLength for
				// -2, so the guard skips it and only the prefix is logged.
				if (buffer.length() > 0)
				{
					buffer.setLength(buffer.length()  - String.instancehelper_length(sep));
				}
				logger.info("PrintListOptions: " + buffer.toString());
			}
		}

		/// <summary>
		/// Same effect as setIncludeRecords; both write includeRecords.
		/// </summary>
		[System.Obsolete]
		public PrintListOptions setIncludeComplianceRecords(bool value)
		{
			this.includeRecords = value;
			return this;
		}

		[System.Obsolete]
		public  bool isIncludeComplianceRecords()
		{
			return includeRecords;
		}

		[System.Obsolete]
		public PrintListOptions setRequireFormMLLeafForm(bool value)
		{
			this.requireFormMLLeafForm = value;
			return this;
		}

		public bool isRequireFormMLLeafForm()
		{
			return this.requireFormMLLeafForm;
		}

		public PrintListOptions setIncludeRecords(bool value)
		{
			this.includeRecords = value;
			return this;
		}

		public PrintListOptions setCalculateAttachments(bool value)
		{
			this.calculateAttachments = value;
			return this;
		}

		/// <summary>
		/// Stores the caller's array itself, so later changes to its elements show through
		/// getFormsetIds and log.
		/// </summary>
		public PrintListOptions setFormsetIds(string[] value)
		{
			this.formsetIds = value;
			return this;
		}

		public PrintListOptions setRequireFormMLStatusPOR(bool value)
		{
			this.requireFormMLStatusPOR = value;
			return this;
		}

		public PrintListOptions setRequireFormMLStatusActive(bool value)
		{
			this.requireFormMLStatusActive = value;
			return this;
		}

		public string[] getFormsetIds()
		{
			return this.formsetIds;
		}

		public bool isCalculateAttachments()
		{
			return this.calculateAttachments;
		}

		public bool isRequireFormMLStatusActive()
		{
			return this.requireFormMLStatusActive;
		}

		public bool isRequireFormMLStatusPOR()
		{
			return this.requireFormMLStatusPOR;
		}

		private  bool includeRecords;

		private  bool requireFormMLStatusPOR;

		private bool requireFormMLStatusActive;

		private bool requireFormMLLeafForm;

		private bool calculateAttachments;

		private string[] formsetIds;
		private bool calculateApplicationPrintList;
		private string special;
		private string requireFilterForms;

		/// <summary>
		/// Comma or space separated formset ids, as a print job gives them.
		/// </summary>
		public PrintListOptions setFormsetIds(string value)
		{
			// Trims outer whitespace, then splits on any run of commas and whitespace, so "A, B
			// C" becomes {"A", "B", "C"}; null clears the ids.
			this.formsetIds = value != null ? String.instancehelper_split(value.Trim(), "[,\\s]+") : null;
			return this;
		}

		public PrintListOptions setCalculateApplicationPrintList(bool value)
		{
			this.calculateApplicationPrintList = value;
			return this;
		}

		public bool isCalculateApplicationPrintList()
		{
			return this.calculateApplicationPrintList;
		}

		public PrintListOptions setSpecial(string value)
		{
			this.special = value;
			return this;
		}

		public string getSpecial()
		{
			return this.special;
		}

		public PrintListOptions setRequireFilterForms(string value)
		{
			this.requireFilterForms = value;
			return this;
		}

		public string getRequireFilterForms()
		{
			return this.requireFilterForms;
		}

		private bool requireFormMLParentStatusActive;

		/// <summary>
		/// Whether a form that has child forms must itself have the active status (off by
		/// default, so such parents are kept).
		/// </summary>
		public PrintListOptions setRequireFormMLParentStatusActive(bool value)
		{
			this.requireFormMLParentStatusActive = value;
			return this;
		}

		public bool isRequireFormMLParentStatusActive()
		{
			return this.requireFormMLParentStatusActive;
		}
	}
}
