/*
 * Writes each field's default value from a form template into the form model, and skips tables
 * entirely. A field is written only when its template has a default, its format is not special,
 * its id is not the one excluded value, and the model has not already filled it.
 */
using Field = com.intuit.cg.fs.fps.format.Field;
using System;

using AbstractFieldTemplateVisitor = com.intuit.cg.fs.fps.template.AbstractTemplateVisitor;
using FieldTemplate = com.intuit.cg.fs.fps.template.FieldTemplate;
using TableTemplate = com.intuit.cg.fs.fps.template.TableTemplate;
using FormTemplate = com.intuit.cg.fs.fps.template.FormTemplate;



namespace com.intuit.cg.fs.fps.model {
/// <summary>
/// This class does the actual visiting and filling out of a form
/// Field objects are built and set in the form
/// </summary>
public class BlankAutoFill : AbstractFieldTemplateVisitor {

	private FormModel model;

	private FormTemplate form;

	public BlankAutoFill(FormModel model) {
		this.model = model;
		this.form = model.getTemplate();
	}

	private bool shouldAutoFill(FieldTemplate fTemplate, Field field) {
		bool autoFill = true;
		if (field.getFormat() != null && field.getFormat().isSpecial()) {
			autoFill = false;
		} else if ("XNP".Equals(fTemplate.getId())) {
			autoFill = false;
		}
		return autoFill;
	}

	/// <summary>
	/// Returning false keeps the visit out of tables, so fields inside tables never receive
	/// defaults here.
	/// </summary>
	public override bool enterTable(TableTemplate table) {
		return false;
	}

	public override bool visitField(FieldTemplate fTemplate) {
		string defaultValue = fTemplate.getDefaultValue();
		if (defaultValue != null) {
			Field field = fTemplate.createField(form, defaultValue);
			// bypass auto fill default value when...
			if (shouldAutoFill(fTemplate, field) && !this.model.isAlreadyFilled(fTemplate)) {
				// When the template says not to format the default, the raw value, read without
				// the security check, also becomes the formatted value.
				if (!fTemplate.shouldFormatDefaultValue()) {
					field.setFormattedValue(field.getValueIgnoreSecurity());
				}
				this.model.writeField(fTemplate, field);
			}
		}
		// Returning true, even for fields without a default, lets the visit continue to the next
		// field.
		return true;
	}

}

}
