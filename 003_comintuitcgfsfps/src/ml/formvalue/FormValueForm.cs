/*
 * Models one "form" element of a form-value tree: an id, version, copy number, space-separated
 * status tokens, app location and source, plus child fields and subforms. Forms are made through
 * the nested Builder, which starts empty, copies an existing form, or reads SAX attributes and
 * returns child builders for nested "form" and "field" elements while parsing. build() wraps the
 * status list as unmodifiable, and getAttributes writes the same attribute names back out. accept
 * walks the children with a visitor.
 */
using FieldType = com.intuit.cg.fs.fps.ml.form.FmlFieldType;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printlist;

namespace com.intuit.cg.fs.fps.ml.formvalue
{
	public sealed class FormValueForm : CompositeElement, FormValueElement
	{
		public const string TAG = "form";

		private string source;
		private PlmlAppLocation appLocation;
		private global::java.util.List status;
		/// <summary>
		/// Zero means no copy number: getAttributes leaves "copy" out unless the value is above
		/// zero.
		/// </summary>
		private int copy = 0;
		private string version;

		/// <summary>
		/// Only the id is taken from the given form; the Builder(FormValueForm) constructor copies
		/// the other values afterwards.
		/// </summary>
		private FormValueForm(FormValueForm form, Container elements) : base(TAG, form.getFullId(), elements)
		{
			copy = 0;
			status = new global::java.util.ArrayList(0);
			appLocation = null;
		}

		private FormValueForm(Item.FullId full, Container elements) : base(TAG, full, elements)
		{
			copy = 0;
			status = new global::java.util.ArrayList(0);
			appLocation = null;
		}

		public string getVersion()
		{
			return version;
		}

		public int getCopy()
		{
			return copy;
		}

		public int getStatusCount()
		{
			return status.size();
		}

		public global::java.lang.Iterable getStatusValues()
		{
			return status;
		}

		public PlmlAppLocation getAppLocation()
		{
			return appLocation;
		}

		public string getSource()
		{
			return source;
		}

		public override void getAttributes(AttributeCollector attributes)
		{
			attributes.addAttribute("id", getFullId().getValue());
			attributes.addAttribute("version", version);
			attributes.addAttribute("appLocation", appLocation != null ? appLocation.toString() : null);
			// Zero or negative copy numbers are not written.
			if (copy > 0)
			{
				attributes.addAttribute("copy", global::java.lang.Integer.toString(copy));
			}
			if (status.size() > 0)
			{
				global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
				global::java.util.Iterator enumerator = status.iterator();
				while (enumerator.hasNext())
				{
					string text = (string)enumerator.next();
					stringBuilder.append(text).append(' ');
				}
				// Drops the trailing space. For tokens "a" and "b" the buffer holds "a b " and
				// becomes "a b". The size check above keeps the buffer from being empty here.
				stringBuilder.setLength(stringBuilder.length() - 1);
				attributes.addAttribute("status", stringBuilder.toString());
			}
			attributes.addAttribute("source", source);
		}

		/// <summary>
		/// Children are visited only when enterForm returns true. A child returning false stops its
		/// remaining siblings, but exitForm is still called, and its result is what this method
		/// returns.
		/// </summary>
		public bool accept(FormValueVisitor visitor)
		{
			if (visitor.enterForm(this))
			{
				global::java.util.Iterator enumerator = getChildren().iterator();
				while (enumerator.hasNext())
				{
					FormValueElement formValueElement = (FormValueElement)enumerator.next();
					if (!formValueElement.accept(visitor))
					{
						break;
					}
				}
			}
			return visitor.exitForm(this);
		}

		public class Builder : CompositeElement.Builder
		{
			public virtual FormValueForm.Builder version(string value)
			{
				((FormValueForm)access()).version = value;
				return this;
			}

			public virtual FormValueForm.Builder copy(int value)
			{
				((FormValueForm)access()).copy = value;
				return this;
			}

			/// <summary>
			/// Each call appends, so repeated calls accumulate tokens and keep duplicates.
			/// </summary>
			public virtual FormValueForm.Builder status(string value)
			{
				((FormValueForm)access()).status.add(value);
				return this;
			}

			public virtual FormValueForm.Builder appLocation(PlmlAppLocation value)
			{
				((FormValueForm)access()).appLocation = value;
				return this;
			}

			public virtual FormValueForm.Builder source(string value)
			{
				((FormValueForm)access()).source = value;
				return this;
			}

			/// <summary>
			/// The new form's id is made from the parent id and idValue as a FORM-type id.
			/// </summary>
			public Builder(Item.FullId parentId, string idValue) : base(new FormValueForm(Item.Type.FORM.createId(parentId, idValue), new MutableListContainer()))
			{
			}

			public virtual FormValueField.Builder field(string idValue)
			{
				return new FormValueField.Builder(this.getFullId(), idValue);
			}

			/// <summary>
			/// The flag is stored as the text "true" or "false".
			/// </summary>
			public virtual FormValueField.Builder booleanField(string idValue, bool value)
			{
				int num = (value ? 1 : 0);
				FormValueField.Builder builder = this.field(idValue);
				return builder.type(FieldType.Boolean).simpleValue(global::java.lang.Boolean.toString(num != 0));
			}

			public virtual FormValueField.Builder textField(string idValue, string value)
			{
				return this.field(idValue).type(FieldType.Text).simpleValue(value);
			}

			public virtual FormValueField.Builder moneyField(string idValue, string value)
			{
				return this.field(idValue).type(FieldType.Money).simpleValue(value);
			}

			/// <summary>
			/// Only creates a builder whose parent is this form; nothing is added to this builder
			/// here.
			/// </summary>
			public virtual FormValueForm.Builder subform(string idValue)
			{
				return new FormValueForm.Builder(this.getFullId(), idValue);
			}

			public virtual FormValueForm.Builder attributes(global::org.xml.sax.Attributes atts)
			{
				version(atts.getValue("", "version"));
				// "copy" is parsed only when present; parseInt throws if the text isn't an
				// integer.
				if (atts.getValue("", "copy") != null)
				{
					copy(global::java.lang.Integer.parseInt(atts.getValue("", "copy")));
				}
				if (atts.getValue("", "status") != null)
				{
					// Splitting on one space means two spaces in a row yield an empty token, which
					// is added as a status too.
					string[] array = global::java.lang.String.instancehelper_split(atts.getValue("", "status"), " ");
					int num = array.Length;
					for (int i = 0; i < num; i++)
					{
						string value = array[i];
						status(value);
					}
				}
				appLocation(PlmlAppLocation.fromString(atts.getValue("", "appLocation")));
				source(atts.getValue("", "source"));
				return this;
			}

			public virtual FormValueForm build()
			{
				((FormValueForm)access()).status = global::java.util.Collections.unmodifiableList(((FormValueForm)access()).status);
				return (FormValueForm)base.build();
			}

			/// <summary>
			/// Status tokens are added one at a time into the new form's own list rather than
			/// sharing the source's list. The child elements themselves are passed to addAll as
			/// they are.
			/// </summary>
			public Builder(FormValueForm source) : base(new FormValueForm(source, new MutableListContainer()))
			{
				this.version(source.version);
				this.copy(source.copy);
				global::java.util.Iterator enumerator = source.status.iterator();
				while (enumerator.hasNext())
				{
					string value2 = (string)enumerator.next();
					this.status(value2);
				}
				this.appLocation(source.appLocation);
				this.source(source.source);
				this.addAll(source.getChildren());
			}

			/// <summary>
			/// Only the children of the given form are added; its version, copy, status, app
			/// location and source are ignored.
			/// </summary>
			internal virtual FormValueForm.Builder merge(FormValueForm form)
			{
				this.addAll(form.getChildren());
				return this;
			}

			public virtual FormValueForm.Builder addBooleanField(string fieldId, bool value)
			{
				int num = (value ? 1 : 0);
				// Builds the field at once and adds it to this form as a child.
				return (FormValueForm.Builder)this.add(this.booleanField(fieldId, num != 0).build());
			}

			public virtual FormValueForm.Builder addTextField(string fieldId, string value)
			{
				return (FormValueForm.Builder)this.add(this.textField(fieldId, value).build());
			}

			public virtual FormValueForm.Builder addMoneyField(string fieldId, string value)
			{
				return (FormValueForm.Builder)this.add(this.moneyField(fieldId, value).build());
			}

			public override Content.Handler startChildElement(string name, global::org.xml.sax.Attributes atts)
			{
				// A nested form with no id gets the empty string as its id, while a field gets the
				// raw attribute value. Any other element name returns null.
				if (global::java.lang.String.instancehelper_equals(name, FormValueForm.TAG))
				{
					string text = atts.getValue("", "id");
					if (text == null)
					{
						text = "";
					}
					FormValueForm.Builder builder = this.subform(text);
					builder.attributes(atts);
					return builder;
				}
				if (global::java.lang.String.instancehelper_equals(name, "field"))
				{
					FormValueField.Builder builder2 = this.field(atts.getValue("", "id"));
					builder2.attributes(atts);
					return builder2;
				}
				return null;
			}
		}
	}
}
