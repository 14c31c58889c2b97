/*
 * A leaf element with the tag value that holds text along with a source and a list of status
 * codes. Instances are made only through the nested Builder. Its constructor derives the id from
 * the parent id and TAG, sets the first value, and reads status codes from SAX attributes by
 * splitting them on spaces. textContent joins text chunks, and build freezes the status list. The
 * static access methods are the route by which Builder reads and writes the private fields.
 * getAttributes writes source and status back out as attributes, getChildren is always an empty
 * list, and accept hands the element to the visitor's visitValue.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Threading;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.formvalue
{
#pragma warning disable 1591

	[Signature("Lcom/intuit/cg/fs/fps/ml/common/LeafElement<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;>;Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;")]
	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.formvalue.FormValueElement" })]
	[SourceFile("FormValueValue.java")]
	sealed public class FormValueValue : com.intuit.cg.fs.fps.ml.common.LeafElement, com.intuit.cg.fs.fps.ml.common.Content, com.intuit.cg.fs.fps.identity.Identifiable, com.intuit.cg.fs.fps.ml.common.Element, FormValueElement
	{
		// Bridge that exposes getChildren through its Iterable-returning signature.
		[Modifiers(Modifiers.Public | Modifiers.Volatile | Modifiers.Synthetic)]
		[LineNumberTable(25)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NameSig("getChildren", "()Ljava.lang.Iterable;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::java.lang.Iterable __n0ebd1e50be9ff5fbd16c8de4()
		{
			return getChildren();
		}

		[LineNumberTable(46)]
		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override com.intuit.cg.fs.fps.ml.common.Container getChildren()
		{
			// A new empty list on every call, since a value has no child elements.
			return com.intuit.cg.fs.fps.util.Containers.list();
		}

		// The token only tells this constructor apart from the private one; Builder passes null,
		// and the value is never read.
		[Modifiers(Modifiers.Synthetic)]
		[LineNumberTable(25)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FormValueValue(com.intuit.cg.fs.fps.identity.Item.FullId id, FormValueValue.AccessToken token) : this(id)
		{
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(25)]
		internal static string accessSetValue(FormValueValue target, string value)
		{
			return target.actualValue = value;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(25)]
		internal static global::java.util.List accessGetStatus(FormValueValue target)
		{
			return target.status;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(25)]
		internal static string accessSetSource(FormValueValue target, string value)
		{
			return target.source = value;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(25)]
		internal static global::java.util.List accessSetStatus(FormValueValue target, global::java.util.List value)
		{
			return target.status = value;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(25)]
		internal static string accessGetValue(FormValueValue target)
		{
			return target.actualValue;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(25)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string accessAppendValue(FormValueValue target, object value)
		{
			// Appends the new chunk to the value held so far; textContent calls this only after
			// the value is already non-null.
			return target.actualValue = (target.actualValue + global::java.lang.String.valueOf(value));
		}



		// Stays null until Builder.source is called.
		private string source;

		// Mutable while building; build swaps in an unmodifiable view of the same list.
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List status;

		// Starts as the value passed to the Builder constructor and grows as text chunks arrive.
		private string actualValue;

		public string getValue()
		{
			return actualValue;
		}

		[LineNumberTable(new byte[]
		{
			159,
			179,
			238,
			56,
			236,
			73
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FormValueValue(com.intuit.cg.fs.fps.identity.Item.FullId id) : base("value", id)
		{
			// Starts as an empty list, so getStatusCount is 0 and getAttributes writes no status
			// attribute until codes are added.
			status = new global::java.util.ArrayList(0);
		}

		// Used as the element tag and as the last part of the id.
		public const string TAG = "value";

		[LineNumberTable(62)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int getStatusCount()
		{
			return status.size();
		}

		[Signature("()Ljava/lang/Iterable<Ljava/lang/String;>;")]
		public global::java.lang.Iterable getStatusValues()
		{
			// Returns the stored list itself; after build it is read-only.
			return status;
		}

		public string getSource()
		{
			return source;
		}

		[LineNumberTable(new byte[]
		{
			37,
			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void getAttributes(com.intuit.cg.fs.fps.ml.common.AttributeCollector attributes)
		{
			// Source is written as an attribute, and status codes, when present, are written as one
			// space-separated status attribute.
			attributes.addAttribute("source", source);
			if (status.size() > 0)
			{
				// Example: codes A and B give the attribute A B, while a single code C gives C.
				string joined = (string)status.get(0);
				for (int i = 1; i < status.size(); i++)
				{
					joined = joined + " " + (string)status.get(i);
				}
				attributes.addAttribute("status", joined);
			}
		}

		[LineNumberTable(95)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool accept(FormValueVisitor visitor)
		{
			// Returns the visitor's answer directly, so a visitor can stop traversal at a value.
			return visitor.visitValue(this);
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/common/LeafElement$Builder<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueValue;>;")]
		[SourceFile("FormValueValue.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class Builder : com.intuit.cg.fs.fps.ml.common.LeafElement.Builder
		{
			/// <summary>
			/// The id is created with the FIELD type from the parent id and the value tag.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				60,
				126,
				114
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(com.intuit.cg.fs.fps.identity.Item.FullId parentId, string value) : base(new com.intuit.cg.fs.fps.ml.formvalue.FormValueValue(com.intuit.cg.fs.fps.identity.Item.Type.FIELD.createId(parentId, FormValueValue.TAG), (FormValueValue.AccessToken)null))
			{
				// A non-null value given here becomes the prefix that later textContent chunks are
				// appended to.
				FormValueValue.accessSetValue((FormValueValue)(object)access(), value);
			}

			[LineNumberTable(new byte[]
			{
				109,
				191,
				7
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override FormValueValue build()
			{
				// Wraps the status list just before building; any status call on this builder
				// after that would fail, because unmodifiable lists reject add.
				FormValueValue.accessSetStatus((FormValueValue)(object)access(), global::java.util.Collections.unmodifiableList(FormValueValue.accessGetStatus((FormValueValue)(object)access())));
				return (FormValueValue)(object)base.build();
			}

			[LineNumberTable(new byte[]
			{
				70,
				149,
				159,
				12,
				8,
				230,
				69
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FormValueValue.Builder attributes(global::org.xml.sax.Attributes atts)
			{
				// Reads the status attribute by empty namespace URI and local name; when it is
				// absent, no codes are added.
				string value = atts.getValue("", "status");
				if (value != null)
				{
					// String.split uses a regular expression, so the text A B gives A and B, while
					// A followed by two spaces and B also adds an empty code between them.
					string[] array = global::java.lang.String.instancehelper_split(value, " ");
					int num = array.Length;
					for (int i = 0; i < num; i++)
					{
						string value2 = array[i];
						status(value2);
					}
				}
				return this;
			}

			[LineNumberTable(new byte[]
			{
				87,
				119
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FormValueValue.Builder status(string value)
			{
				// Appends in call order and keeps duplicates.
				FormValueValue.accessGetStatus((FormValueValue)(object)access()).add(value);
				return this;
			}

			[LineNumberTable(new byte[]
			{
				98,
				114
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual FormValueValue.Builder source(string value)
			{
				FormValueValue.accessSetSource((FormValueValue)(object)access(), value);
				return this;
			}

			[LineNumberTable(new byte[]
			{
				121,
				149,
				215,
				146
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void textContent(string value)
			{
				// A SAX parser may deliver an element's text in several chunks, so the first chunk
				// sets the value and later ones are appended. Example: a builder started with x
				// that receives y and then z ends with xyz.
				if (FormValueValue.accessGetValue((FormValueValue)(object)access()) == null)
				{
					FormValueValue.accessSetValue((FormValueValue)(object)access(), value);
				}
				else
				{
					FormValueValue.accessAppendValue((FormValueValue)(object)access(), value);
				}
			}
		}

		// Marker type used only to pick the internal constructor.
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		[SourceFile("FormValueValue.java")]
		[EnclosingMethod("com.intuit.cg.fs.fps.ml.formvalue.FormValueValue", null, null)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		internal class AccessToken : global::java.lang.Object
		{
			internal AccessToken()
			{
			}
		}
	}
#pragma warning restore 1591
}
