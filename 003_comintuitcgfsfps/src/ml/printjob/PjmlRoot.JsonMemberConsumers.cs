/*
 * Turns static PjmlRoot member-adding methods into java.util.function Consumer and Function
 * objects, so they can be passed wherever those interfaces are expected. Each Consumer class
 * captures one Container when it is constructed. On accept, it casts the incoming object to the
 * type its static target takes, then calls that target with the Container and the value.
 * PrintListToJsonFunction holds no Container: it only maps a PlmlRoot to the JsonObject that
 * AddPrintListConsumer forwards to addPrintList. The captured Container is the only state, and
 * nothing imposes an order on calls: accept may run any number of times, and each call reaches the
 * same Container.
 */
using System;

namespace com.intuit.cg.fs.fps.ml.printjob
{
	
	//===========================================
	// 	class com.intuit.cg.fs.fps.ml.printjob.PjmlRoot
	//===========================================
	
	public sealed partial class PjmlRoot : global::com.intuit.cg.fs.fps.ml.common.DefaultContent, global::com.intuit.cg.fs.fps.ml.xml.XmlElement, global::com.intuit.cg.fs.fps.ml.common.Content
	{
		private sealed partial class AddEFileOnlyWatermarkConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Wraps a Container so a value delivered through the Consumer interface is handed to
			/// PjmlRoot.addEFileOnlyWatermarkMember together with that Container; every sibling
			/// class below follows the same shape with a different static target.
			/// </summary>
			internal AddEFileOnlyWatermarkConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				// Keeps the Container that every later accept passes on. The constructor does not
				// check it, so a null is stored and handed to addEFileOnlyWatermarkMember as it
				// is.
				this.container = container;
			}
			
			public void accept(object value)
			{
				// The cast to string is unchecked: a value of any other type fails here with an
				// InvalidCastException rather than reaching addEFileOnlyWatermarkMember, while a
				// null passes through the cast unchanged.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addEFileOnlyWatermarkMember(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				// andThen builds nothing itself. It returns what the static helper on Consumer
				// produces from this instance and after, so any change to how consumers are
				// combined belongs in that helper, not in these classes.
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddMaskPIIWatermarkConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Assigned once by the constructor and readonly afterwards, so all accept calls on one
			/// instance write into the same Container.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddMaskPIIWatermarkConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				// Stored without a null check, as in every sibling constructor in this file.
				this.container = container;
			}
			
			public void accept(object value)
			{
				// The value must be a string or null; the string wrappers
				// AddEFileOnlyWatermarkConsumer, AddMaskPIIWatermarkConsumer,
				// AddCustomClientWatermarkConsumer, AddFontColorConsumer,
				// AddGenerateRequireFilterFormsConsumer, AddGenerateFormsetIdsConsumer,
				// AddGenerateSpecialConsumer and AddFilterPathsConsumer differ only in which static
				// member receives it.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addMaskPIIWatermarkMember(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				// Delegates to the same static Consumer helper as every other andThen here,
				// passing this instance and after.
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddCustomClientWatermarkConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// The only state this wrapper holds; the value to add arrives later through accept.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddCustomClientWatermarkConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// The target is addCustomClientWatermark, with no Member suffix. The string is
				// passed without trimming or an empty check, so an empty string reaches the target
				// unchanged.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addCustomClientWatermark(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				// Same delegation as the other andThen methods; nothing here is specific to custom
				// watermarks.
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddFontColorConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Captured per instance; two AddFontColorConsumer objects built on different
			/// Containers never share where their values go.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddFontColorConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// No parsing or validation of the colour text happens here; the raw string, or
				// null, goes straight to addFontColor.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addFontColor(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateAttachmentsConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Each of the four Boolean-forwarding consumers holds only this field, so the value's
			/// meaning is decided entirely by its static target.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateAttachmentsConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				// Stored as given; accept will later pair it with the boxed flag.
				this.container = container;
			}
			
			public void accept(object value)
			{
				// The value is cast to the boxed java.lang.Boolean, not to a .NET bool, so a null
				// reaches addGenerateAttachments as null instead of failing on unboxing;
				// AddGenerateApplicationPrintListConsumer, AddGenerateRequireActiveConsumer and
				// AddGenerateRequirePORConsumer forward the same boxed type to their own targets.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addGenerateAttachments(this.container, (global::java.lang.Boolean) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateApplicationPrintListConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Read on each accept call and never replaced.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateApplicationPrintListConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// A null passes the Boolean cast and reaches addGenerateApplicationPrintList; any
				// other non-Boolean object throws InvalidCastException here.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addGenerateApplicationPrintList(this.container, (global::java.lang.Boolean) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateRequireActiveConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Same captured Container pattern as the other Boolean consumers.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateRequireActiveConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// Forwards the boxed flag unchanged; there is no default substituted for null.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addGenerateRequireActive(this.container, (global::java.lang.Boolean) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateRequirePORConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Readonly, so the target Container cannot be swapped after construction.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateRequirePORConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// Same cast rule as the other Boolean consumers: a null is passed on, and a wrong
				// type fails before addGenerateRequirePOR runs.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addGenerateRequirePOR(this.container, (global::java.lang.Boolean) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateComplianceConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// The Container that addGenerateCompliance will receive alongside the compliance
			/// object.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateComplianceConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				// Stored without checks; a null Container is only noticed, if at all, by the
				// target.
				this.container = container;
			}
			
			public void accept(object value)
			{
				// Only a PlmlCompliance instance or null is accepted; anything else fails at this
				// cast before addGenerateCompliance runs.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addGenerateCompliance(this.container, (global::com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				// Delegates to the shared static Consumer helper with this and after.
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateRequireFilterFormsConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Readonly Container reused by every accept call on this instance.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateRequireFilterFormsConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// The whole string goes to addGenerateRequireFilterForms as one value; no
				// splitting into separate forms happens in this class.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addGenerateRequireFilterForms(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateFormsetIdsConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Fixed at construction, like every other consumer's Container.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateFormsetIdsConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// Any list that the string encodes is not split here; addGenerateFormsetIds
				// receives the single string.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addGenerateFormsetIds(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddGenerateSpecialConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// The sole field; the consumer keeps no record of the values it has forwarded.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddGenerateSpecialConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// Despite the class name, the call goes to addSpecial, so changes to this
				// behaviour belong in that method.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addSpecial(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddFilterPathsConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Readonly, so repeated accept calls add every filter-path string to the same
			/// Container.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddFilterPathsConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// One string per accept call. Several paths reach addFilterPaths only through
				// several calls, or inside the one string.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addFilterPaths(this.container, (string) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				// Same delegation as every andThen above.
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class PrintListToJsonFunction : global::java.util.function.Function
		{
			
			/// <summary>
			/// Has no fields, so one instance can map any number of values and carries no
			/// Container.
			/// </summary>
			internal PrintListToJsonFunction()
			{}
			
			public object apply(object value)
			{
				// A value that is not a PlmlRoot throws InvalidCastException at the cast. A null
				// passes the cast and then throws NullReferenceException when toJsonObject is
				// called on it. The JsonObject is returned typed as object.
				return ((global::com.intuit.cg.fs.fps.ml.printlist.PlmlRoot) value).toJsonObject();
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				// compose returns what the static Function helper builds from this instance and
				// before; this class adds no logic of its own.
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, before);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				// andThen feeds the JsonObject returned by apply to the after function, which is
				// how a mapped list can be passed on to a consumer such as AddPrintListConsumer.
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, after);
			}
		}
		
		/// <summary>
		/// Receives the JsonObject values produced by PrintListToJsonFunction and forwards each to
		/// addPrintList with the captured Container, so the two classes are meant to be used as a
		/// map step followed by a consume step.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AddPrintListConsumer : global::java.util.function.Consumer
		{
			/// <summary>
			/// Readonly Container that receives every JsonObject passed to accept.
			/// </summary>
			private readonly global::com.intuit.cg.fs.fps.util.Container container;
			
			internal AddPrintListConsumer(global::com.intuit.cg.fs.fps.util.Container container)
			{
				this.container = container;
			}
			
			public void accept(object value)
			{
				// Any JsonObject is accepted, not only one produced by PrintListToJsonFunction; a
				// null passes the cast and reaches addPrintList unchanged.
				global::com.intuit.cg.fs.fps.ml.printjob.PjmlRoot.addPrintList(this.container, (global::com.intuit.cg.fs.fps.ml.json.JsonObject) value);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				// Same delegation to the static Consumer helper as every other consumer in this
				// file.
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
			}
		}
	}
}
