/*
 * Models a "filename" element whose content is a formatter sequence and whose optional select
 * attribute names a target. A Builder can be driven directly (textContent, formatter, select) or
 * used as a content handler while markup is parsed. In the handler role, child elements and text
 * go to an inner FmtSequence builder, and the select attribute is read with documentSelector as a
 * fallback. The select value and the built formatter sequence are both handed to the base
 * builder's with method as consumers of the instance under construction. The formatter is assigned
 * only when Builder.build runs.
 */
namespace com.intuit.cg.fs.fps.ml
{
	public sealed class FpsFilename : global::com.intuit.cg.fs.fps.ml.FpsBase
	{
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 186, 237, 47, 235, 82 })]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private FpsFilename() : base("filename")
		{
			// select starts as an empty Optional and applySelect wraps values with ofNullable, so
			// the field holds an Optional, never a bare null, whether or not a select value is
			// given.
			select = global::java.util.Optional.empty();
		}
		[global::IKVM.Attributes.LineNumberTable(34)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder builder()
		{
			// The instance is created up front and handed to the Builder, which fills it through
			// consumers. The marker argument is always passed as null and the receiving
			// constructor ignores it.
			return new global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder(new global::com.intuit.cg.fs.fps.ml.FpsFilename(), (global::com.intuit.cg.fs.fps.ml.FpsFilename.AccessMarker)null);
		}
		[global::IKVM.Attributes.LineNumberTable(39)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.intuit.cg.fs.fps.ml.FpsFilename create(string simpleText)
		{
			// The text reaches the inner formatter sequence builder through Builder.textContent,
			// so create("x") yields an element whose formatter sequence holds that text and whose
			// select is empty.
			return builder().textContent(simpleText).build();
		}
		public global::com.intuit.cg.fs.fps.ml.formatter.FmtSequence getFormatter()
		{
			// The private constructor does not set formatter, so this returns null unless the
			// instance came from Builder.build, which assigns it through applyFormatter.
			return formatter;
		}
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public global::java.util.Optional getSelect()
		{
			return select;
		}
		[global::IKVM.Attributes.LineNumberTable(69)]
		[global::IKVM.Attributes.Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.intuit.cg.fs.fps.util.Container getChildElements()
		{
			// The element exposes the formatter sequence's children as its own, copied into a list
			// container. This requires formatter to be set, which build does.
			return global::com.intuit.cg.fs.fps.util.Containers.list((global::java.lang.Iterable)formatter.getChildElements());
		}
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 25, 120 })]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes)
		{
			// An absent select is passed on as null rather than as an empty Optional.
			attributes.addAttribute(ATTR_SELECT, select.orElse((object)null));
		}
		[global::System.Obsolete]
		[global::java.lang.Deprecated]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public global::java.util.Optional getDocumentSelector()
		{
			// Deprecated alias that returns the same Optional as getSelect.
			return select;
		}
		
		[global::IKVM.Attributes.Signature("Lcom/intuit/cg/fs/fps/ml/FpsBase$BaseBuilder<Lcom/intuit/cg/fs/fps/ml/FpsFilename;Lcom/intuit/cg/fs/fps/ml/FpsFilename$Builder;>;")]
		public class Builder : global::com.intuit.cg.fs.fps.ml.FpsBase.BaseBuilder
		{
			/// <summary>
			/// Collects text, formatters and child elements. It is built only once, inside
			/// applyFormatter during build, and the result becomes the element's formatter.
			/// </summary>
			private global::com.intuit.cg.fs.fps.ml.formatter.FmtSequence.Builder formatterBuilder;

			[global::IKVM.Attributes.LineNumberTable(new byte[] { 35, 233, 60, 235, 69 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Builder(global::com.intuit.cg.fs.fps.ml.FpsFilename b) : base((global::com.intuit.cg.fs.fps.ml.FpsBase)b)
			{
				formatterBuilder = global::com.intuit.cg.fs.fps.ml.formatter.FmtSequence.builder();
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 77, 109 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder formatter(global::com.intuit.cg.fs.fps.ml.formatter.FmtBase formatter)
			{
				// Forwards to the inner sequence builder and returns this for chaining.
				formatterBuilder.formatter(formatter);
				return this;
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 96, 114 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.FpsFilename build()
			{
				// The formatter step goes through with like the select step, so it targets the
				// same instance that base.build then returns, cast to FpsFilename.
				base.@with((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder.FormatterApplier(this));
				return (global::com.intuit.cg.fs.fps.ml.FpsFilename)(object)base.build();
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 41, 103 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.ml.common.ContentHandler supplyAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
			{
				// The only attributes read are select and its fallback documentSelector; any
				// others in atts are ignored here.
				supplySelect(atts);
				return this;
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 48, 127, 7, 104 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void supplySelect(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier b)
			{
				// orElseGet asks for documentSelector only when select is missing. With select="a"
				// and documentSelector="b", c is "a". With only documentSelector="b", c is "b".
				// With neither, c is null, and select(null) still leaves an empty Optional through
				// ofNullable.
				string c =
					(string)(object)global::java.util.Optional.ofNullable((object)b.getValue(global::com.intuit.cg.fs.fps.ml.FpsFilename.ATTR_SELECT)).orElseGet(
						(global::java.util.function.Supplier)(object)new global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder.DocumentSelectorSupplier(
							b));
				select(c);
			}
			[global::IKVM.Attributes.LineNumberTable(98)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private static string getDocumentSelectorValue(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier b)
			{
				// Called only from DocumentSelectorSupplier.get, so the lookup happens lazily
				// inside orElseGet.
				return b.getValue(global::com.intuit.cg.fs.fps.ml.FpsFilename.ATTR_DOCUMENT_SELECTOR);
			}
			[global::IKVM.Attributes.LineNumberTable(104)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private static void applySelect(string b, global::com.intuit.cg.fs.fps.ml.FpsFilename c)
			{
				// A null value produces an empty Optional rather than a null field.
				c.select = global::java.util.Optional.ofNullable((object)b);
			}
			[global::IKVM.Attributes.LineNumberTable(146)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void applyFormatter(global::com.intuit.cg.fs.fps.ml.FpsFilename b)
			{
				// Building here, at build time, means formatters and text added to the builder
				// after select or other calls are still included.
				b.formatter = (global::com.intuit.cg.fs.fps.ml.formatter.FmtSequence)(object)formatterBuilder.build();
			}
			[global::IKVM.Attributes.LineNumberTable(104)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder select(string value)
			{
				// The value is captured in a SelectSetter and applied to the instance through
				// applySelect. The base with's result is cast back to this builder type for
				// chaining.
				return (global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder)(object)base.@with((global::java.util.function.Consumer)(object)new global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder.SelectSetter(
					value));
			}
			[global::IKVM.Attributes.LineNumberTable(110)]
			[global::System.Obsolete]
			[global::java.lang.Deprecated]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder documentSelector(string value)
			{
				// Deprecated alias that forwards to select.
				return select(value);
			}
			[global::IKVM.Attributes.LineNumberTable(116)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override global::com.intuit.cg.fs.fps.ml.common.ContentHandler startChildElement(string prefixNamespace, string name, global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
			{
				// Every child element goes to the formatter sequence builder, which returns the
				// handler for that child. This element handles no children of its own kinds.
				return formatterBuilder.startChildElement(prefixNamespace, name, atts);
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 72, 110 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void endChildElement(global::com.intuit.cg.fs.fps.ml.common.ContentHandler childHandler)
			{
				// Ends the child on the same inner builder that started it, keeping starts and
				// ends paired.
				formatterBuilder.endChildElement(childHandler);
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 84, 110 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void addTextContent(string value)
			{
				// Parsed text becomes formatter content. Unlike textContent, this returns nothing.
				formatterBuilder.addTextContent(value);
			}
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 89, 109 })]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder textContent(string value)
			{
				// Builder-style counterpart of addTextContent that returns this for chaining.
				formatterBuilder.textContent(value);
				return this;
			}
			[global::IKVM.Attributes.LineNumberTable(79)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override object __n54dadc30d9a157bc2a2072c3()
			{
				// Overrides the base member by returning this builder's typed build result as an
				// object.
				return (object)this.build();
			}
			/// <summary>
			/// Used by builder(). It ignores the marker and delegates to the private constructor,
			/// which also creates the inner formatter sequence builder.
			/// </summary>
			[global::IKVM.Attributes.LineNumberTable(79)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Builder(global::com.intuit.cg.fs.fps.ml.FpsFilename b, global::com.intuit.cg.fs.fps.ml.FpsFilename.AccessMarker c)
				: this(b)
			{
			}
            
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class DocumentSelectorSupplier : global::java.util.function.Supplier
			{
				/// <summary>
				/// Held so the documentSelector lookup can run later, only if select is missing.
				/// </summary>
				private readonly global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts;

				internal DocumentSelectorSupplier(global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier b)
				{
					atts = b;
				}
				
				public object get()
				{
					// Supplier result that orElseGet in supplySelect falls back to. It may be null
					// when the attribute is absent.
					return global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder.getDocumentSelectorValue(atts);
				}
			}
            
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class SelectSetter : global::java.util.function.Consumer
			{
				/// <summary>
				/// The select value captured when Builder.select was called, possibly null.
				/// </summary>
				private readonly string value;

				internal SelectSetter(string b)
				{
					value = b;
				}
				
				public void accept(object b)
				{
					// The argument is the instance under construction, cast to FpsFilename before
					// the value is stored on it.
					global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder.applySelect(value, (global::com.intuit.cg.fs.fps.ml.FpsFilename)b);
				}
                
				[global::System.Runtime.CompilerServices.SpecialName]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b)
				{
					// Composition is delegated to the Consumer interface's helper with this
					// consumer first.
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, b);
				}
            }
            
			[global::System.Runtime.CompilerServices.SpecialName]
			internal sealed class FormatterApplier : global::java.util.function.Consumer
			{
				/// <summary>
				/// The builder whose inner formatter sequence builder is built when the consumer
				/// runs.
				/// </summary>
				private readonly global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder builder;

				internal FormatterApplier(global::com.intuit.cg.fs.fps.ml.FpsFilename.Builder b)
				{
					builder = b;
				}
				
				public void accept(object b)
				{
					// Delegates to the builder so the formatter sequence is built from its current
					// state at the moment the consumer runs.
					builder.applyFormatter((global::com.intuit.cg.fs.fps.ml.FpsFilename)b);
				}
                
				[global::System.Runtime.CompilerServices.SpecialName]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer b)
				{
					// Same composition helper as in SelectSetter, with this consumer first.
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, b);
				}
            }
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		internal class AccessMarker : global::java.lang.Object
		{
			internal AccessMarker()
			{
				throw null;
			}
		}

		[global::IKVM.Attributes.Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		protected internal global::java.util.Optional select;
		protected internal global::com.intuit.cg.fs.fps.ml.formatter.FmtSequence formatter;
		/// <summary>
		/// Element name also passed to the base constructor.
		/// </summary>
		public const string TAG = "filename";
		public const string ATTR_SELECT = "select";
		/// <summary>
		/// Read only when select is absent, as a fallback source for the select value.
		/// </summary>
		public const string ATTR_DOCUMENT_SELECTOR = "documentSelector";
    }
}
