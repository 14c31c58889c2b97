/*
 * Wraps another input context so that it stands for one chosen item, and gives that item an
 * absolute path of its own. The constructor builds a predicate from the wrapped context's current
 * element and appends it to the wrapped context's absolute path. That predicate is either a
 * comparison on the value found at the optional location path or, failing that, the position.
 * Element, parent and input value lookups go straight to the wrapped context. The remaining
 * InputContext operations go through the interface's static helpers with this wrapper as the
 * context. The fields are set only in the constructor.
 */
using System;

namespace com.intuit.cg.fs.fps.context
{
	[global::IKVM.Attributes.SourceFile("PositionInputContext.java")]
	public sealed class PositionInputContext : global::java.lang.Object, InputContext
	{
		/// <summary>
		/// The wrapped context. It must be non-null and have a current element when the constructor
		/// runs, since buildPredicate reads that element at once.
		/// </summary>
		private InputContext actual;
		/// <summary>
		/// The position given to the constructor, kept even when the absolute path names the item
		/// by a comparison instead.
		/// </summary>
		private int position;
		/// <summary>
		/// Computed once in the constructor; getAbsolutePath and toString both return it.
		/// </summary>
		private com.intuit.cg.fs.fps.ml.xpath.Path absolutePath;
		[global::IKVM.Attributes.Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/xpath/Path;>;")]
		private global::java.util.Optional locationPredicatePath;
		/// <summary>
		/// Picks how the path names this item. With a location path present, its value is read from
		/// xmlElement, and a found value gives a ComparisonPredicate keyed on that path. A missing
		/// location path, attribute or element gives a PositionPredicate instead. Example: location
		/// path code with child element text ABC yields code='ABC'; with no such child and position
		/// 3, it yields a position predicate for 3.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/xpath/Path;>;ILcom/intu" +
			"it/cg/fs/fps/ml/xml/XmlElement;)Lcom/intuit/cg/fs/fps/ml/xpath/Predicate;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 178, 98, 136, 156, 114, 131, 135, 
				162, 114, 131, 199, 131, 223, 34
			})]
		private com.intuit.cg.fs.fps.ml.xpath.Predicate buildPredicate(global::java.util.Optional locationPredicatePath, int position, com.intuit.cg.fs.fps.ml.xml.XmlElement xmlElement)
		{
			string target = null;
			if (locationPredicatePath.isPresent())
			{
				// A location path whose text starts with @ is read as an attribute of the element.
				// Any other is read as a child element, and its text content is used.
				if (global::java.lang.String.instancehelper_startsWith(((com.intuit.cg.fs.fps.ml.xpath.Path)locationPredicatePath.@get()).toString(), "@"))
				{
					com.intuit.cg.fs.fps.ml.common.Attribute attribute = xmlElement.getAttribute((com.intuit.cg.fs.fps.ml.xpath.Path)locationPredicatePath.@get());
					if (attribute != null)
						target = attribute.getValue();
				}
				else
				{
					com.intuit.cg.fs.fps.ml.xml.XmlElement xml = xmlElement.getElement((com.intuit.cg.fs.fps.ml.xpath.Path)locationPredicatePath.@get());
					if (xml != null)
						target = xml.getTextContent();
				}
			}
			// Builds a comparison such as @id='42' from key path "@id" and value 42. A value holding
			// an apostrophe, such as O'Neil, is quoted with double quotes instead: @id="O'Neil".
			if (target != null)
			{
				string quote = global::java.lang.String.instancehelper_indexOf(target, "'") < 0 ? "'" : "\"";
				return (com.intuit.cg.fs.fps.ml.xpath.Predicate)new com.intuit.cg.fs.fps.ml.xpath.ComparisonPredicate(new global::java.lang.StringBuilder().append(((com.intuit.cg.fs.fps.ml.xpath.Path)locationPredicatePath.@get()).toString()).append("=").append(quote).append(target).append(quote).toString());
			}
			// Reached when no location path was given or nothing was found at it, so the item is
			// named by its number alone.
			return (com.intuit.cg.fs.fps.ml.xpath.Predicate)new com.intuit.cg.fs.fps.ml.xpath.PositionPredicate(position);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/context/InputContext;ILjava/util/Optional<Lcom" +
			"/intuit/cg/fs/fps/ml/xpath/Path;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 168, 104, 103, 103, 103, 111, 114
			})]
		public PositionInputContext(InputContext actual, int position, global::java.util.Optional locationPredicatePath)
			: base()
		{
			this.actual = actual;
			this.position = position;
			this.locationPredicatePath = locationPredicatePath;
			// The predicate is built from actual's current element as it stands during
			// construction, so the stored path reflects that moment.
			com.intuit.cg.fs.fps.ml.xpath.Predicate predicate = buildPredicate(locationPredicatePath, position, actual.getCurrentElement());
			// The wrapped context's path gains the position or comparison predicate, so the result
			// names this one item rather than the whole set.
			absolutePath = actual.getAbsolutePath().addPredicate(predicate);
		}
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/xpath/Path;>;")]
		public global::java.util.Optional getLocationPredicatePath()
		{
			return locationPredicatePath;
		}
		public com.intuit.cg.fs.fps.ml.xpath.Path getAbsolutePath()
		{
			return absolutePath;
		}
		/// <summary>
		/// Returns the constructor's value even when a comparison, not this number, names the item
		/// in the absolute path.
		/// </summary>
		public int getPosition()
		{
			return position;
		}
		/// <summary>
		/// Parent, current element and input values come from the wrapped context. This wrapper
		/// differs from it only in its path, count and position.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(87)]
		public InputContext getParentContext()
		{
			return actual.getParentContext();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(93)]
		public com.intuit.cg.fs.fps.ml.xml.XmlElement getCurrentElement()
		{
			return actual.getCurrentElement();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(99)]
		public string getInputValue(com.intuit.cg.fs.fps.ml.xpath.Path xpath)
		{
			return actual.getInputValue(xpath);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(105)]
		public override string toString()
		{
			return absolutePath.toString();
		}
		/// <summary>
		/// Always 1, because the wrapper stands for a single item. When InputContextUtil applies a
		/// positional step to it, any position above 1 resolves to NULL.
		/// </summary>
		public int getCount()
		{
			return 1;
		}
		/// <summary>
		/// This and the operations below delegate to InputContext's static helpers, passing this
		/// wrapper, not actual, as the context.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public InputContext sort(global::java.util.Comparator comparator)
		{
			return InputContext.bqs((InputContext)this, comparator);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public InputContext getRootContext()
		{
			return InputContext.bqq((InputContext)this);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public InputContext createContext(com.intuit.cg.fs.fps.ml.xpath.Path path)
		{
			return InputContext.bqp((InputContext)this, path);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public InputContext createContext(com.intuit.cg.fs.fps.ml.xpath.Path path, global::java.util.Optional predicatePath)
		{
			return InputContext.bqp((InputContext)this, path, predicatePath);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public com.intuit.cg.fs.fps.ml.xml.XmlElement getInputElement(com.intuit.cg.fs.fps.ml.xpath.Path path)
		{
			return InputContext.bqt((InputContext)this, path);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public object evaluate(com.intuit.cg.fs.fps.ml.xpath.LegacyPathExpression expression)
		{
			return InputContext.bqu((InputContext)this, expression);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public com.intuit.cg.fs.fps.ml.xpath.Path getInputLocation(com.intuit.cg.fs.fps.ml.xpath.Path path)
		{
			return InputContext.bqh((InputContext)this, path);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public InputContext getPositionContext(int index)
		{
			return InputContext.bqv((InputContext)this, index);
		}
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubNeeded | global::IKVM.Attributes.HideFromJavaFlags.Code)]
		public void logWarning(string message)
		{
			InputContext.bqk((InputContext)this, message);
		}
	}
}
