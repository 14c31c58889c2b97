/*
 * Fills a PjmlRoot builder from two sources. From JSON, each known key whose value is present as a
 * string goes to the setter of the same name, and nested print lists are converted and attached.
 * From XML parsing callbacks, children the base builder does not handle become generic XML
 * elements, and each finished child is routed to the base builder or stored as data. ValueConsumer
 * adapts C# lambdas to the Java-style Consumer that the JSON optionals accept.
 */
using System;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.json;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.printjob {
	public sealed partial class PjmlRoot: DefaultContent, XmlElement, Content {
		public partial class Builder: DefaultContent.DefaultBuilder {
			public virtual Builder fromJson(JsonObject jRootObj) {
				// Accepts either a wrapper whose payload sits under TAG or the payload object
				// itself; the cast assumes whatever getAsObject yields is a JsonObject.
				JsonObject b = (JsonObject)jRootObj.getAsObject(TAG).orElse(jRootObj);
				// Absent keys leave the builder's current value untouched, so fromJson can layer
				// values over earlier settings.
				b.getAsString("printSmartWorksheets").ifPresent(new ValueConsumer(v => printSmartWorksheets(v)));
				b.getAsString("printAnnotations").ifPresent(new ValueConsumer(v => printAnnotations(v)));
				b.getAsString("printItemizations").ifPresent(new ValueConsumer(v => printItemizations(v)));
				b.getAsString("maskPII").ifPresent(new ValueConsumer(v => maskPII(v)));
				b.getAsString("printAllPages").ifPresent(new ValueConsumer(v => printAllPages(v)));
				b.getAsString("printDataOnly").ifPresent(new ValueConsumer(v => printDataOnly(v)));
				b.getAsString("horizontalOffset").ifPresent(new ValueConsumer(v => horizontalOffset(v)));
				b.getAsString("verticalOffset").ifPresent(new ValueConsumer(v => verticalOffset(v)));
				b.getAsString("encryptionPassword").ifPresent(new ValueConsumer(v => encryptionPassword(v)));
				b.getAsString("collectSignatures").ifPresent(new ValueConsumer(v => collectSignatures(v)));
				b.getAsString("skipFillSignatures").ifPresent(new ValueConsumer(v => skipFillSignatures(v)));

				b.getAsString("previewWatermark").ifPresent(new ValueConsumer(v => previewWatermark(v)));
				b.getAsString("nonFinalWatermark").ifPresent(new ValueConsumer(v => nonFinalWatermark(v)));
				b.getAsString("noFileWatermark").ifPresent(new ValueConsumer(v => noFileWatermark(v)));
				b.getAsString("noMailWatermark").ifPresent(new ValueConsumer(v => noMailWatermark(v)));
				b.getAsString("eFileOnlyWatermark").ifPresent(new ValueConsumer(v => eFileOnlyWatermark(v)));
				b.getAsString("maskPIIWatermark").ifPresent(new ValueConsumer(v => maskPIIWatermark(v)));
				b.getAsString("customClientWatermark").ifPresent(new ValueConsumer(v => customClientWatermark(v)));
				
				b.getAsString("fontColor").ifPresent(new ValueConsumer(v => fontColor(v)));
				b.getAsString("generateAttachments").ifPresent(new ValueConsumer(v => generateAttachments(v)));

				b.getAsString("generateRequireActive").ifPresent(new ValueConsumer(v => generateRequireActive(v)));
				b.getAsString("generateRequirePOR").ifPresent(new ValueConsumer(v => generateRequirePOR(v)));
				b.getAsString("generateCompliance").ifPresent(new ValueConsumer(v => generateCompliance(v)));
				b.getAsString("generateFormsetIds").ifPresent(new ValueConsumer(v => generateFormsetIds(v)));
				b.getAsString("generateApplicationPrintList").ifPresent(new ValueConsumer(v => generateApplicationPrintList(v)));
				b.getAsString("generateRequireFilterForms").ifPresent(new ValueConsumer(v => generateRequireFilterForms(v)));

				b.getAsString("filterPaths").ifPresent(new ValueConsumer(v => filterPaths(v)));
				b.getAsString("special").ifPresent(new ValueConsumer(v => special(v)));

				// Both spellings of the print list key are checked, the capitalized one first;
				// when both are present, each converted list is handed to PrintListMLReference in
				// that order.
				b.getAsObject("PrintListML").map(new PrintListFromJson()).ifPresent(new PrintListMLReference(this));
				b.getAsObject("printList").map(new PrintListFromJson()).ifPresent(new PrintListMLReference(this));
				return this;
			}

			public override Content.Handler startChildElement(String prefixNamespace, String name, AttributeSupplier atts) {
				// The base handler is tried first and replaced only when it returns null, so any
				// tag the base builder recognises keeps its specific handler.
				object childHandler = base.startChildElement(prefixNamespace, name, atts);
				if (childHandler == null) {
					childHandler = XmlElement.builder(name).supplyAttributes(atts);
				}
				return (Content.Handler)childHandler;
			}


			public override void endChildElement(ContentHandler childHandler) {
				String name = childHandler.getTagName();
				// Only these three tags are passed back to the base builder; every other child,
				// including the generic elements created in startChildElement, is kept through
				// data.
				if ("PrintListML".Equals(name) || "FormML".Equals(name) ||
						TAG_FONT_OVERRIDE.Equals(name)) {
					base.endChildElement(childHandler);
				} else {
					this.data(childHandler);
				}
			}

			public virtual Builder clearData() {
				// The reset is applied through the shared with mechanism, and the cast assumes it
				// returns this builder.
				return (Builder)@with(new ResetData());
			}

			private sealed class ValueConsumer: java.util.function.Consumer {
				private readonly Action<string> action;

				internal ValueConsumer(Action<string> action) {
					this.action = action;
				}

				public void accept(object value) {
					// A non-string value fails here with InvalidCastException, because the C# cast
					// is checked at run time.
					action((string)value);
				}

				public java.util.function.Consumer andThen(java.util.function.Consumer after) {
					// The composed consumer runs this action and then after on the same value, so
					// a failure in the first step skips the second.
					return new ValueConsumer(value => {
						accept(value);
						after.accept(value);
					});
				}
			}
		}
	}
}
