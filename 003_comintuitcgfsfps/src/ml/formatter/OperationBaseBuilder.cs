using System;
using IKVM.Attributes;
using ms = System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using java.io;
using com.intuit.cg.fs.fps.ml.common;
using java.util.function;
using java.lang;
using Class = java.lang.Class;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	[NonNestedOuterClass("com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase")]
	[InnerClass("com.intuit.cg.fs.fps.ml.formatter.FmtOperationBase$OperationBaseBuilder", Modifiers.Public | Modifiers.Static | Modifiers.Abstract)]
	[Signature("<P:Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<TP;>;B:Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$OperationBaseBuilder<TP;TB;>;>Lcom/intuit/cg/fs/fps/ml/formatter/FmtSequenceBase$SequenceBuilder<TP;TB;>;")]
	public abstract class OperationBaseBuilder : FmtSequenceBase.SequenceBuilder
	{
		
		/// <summary>
		/// The string form of operation is left to subclasses, which resolve the name to an
		/// operation.
		/// </summary>
		[Signature("(Ljava/lang/String;)TB;")]
		public abstract OperationBaseBuilder operation(string str);
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		protected internal static void ensureInitialized()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(106)]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperation<TP;>;)TB;")]
		public virtual OperationBaseBuilder operation(FmtOperation value)
		{
			// The assignment is queued as a consumer on the product rather than applied now, so it
			// runs in the order the base builder applies its queued steps.
			return (OperationBaseBuilder)base.with(new OperationAssigner(value));
		}
		
		[LineNumberTable(106)]
		[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static  void assignOperation(FmtOperation b, FmtOperationBase c)
		{
			// A null operation means none was given, so the product's default operation is used
			// instead; an explicit operation always wins.
			c.operation = ((b == null) ? c.defaultOperation : b);
		}
		
		[LineNumberTable(111)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)TB;")]
		public virtual OperationBaseBuilder select(string value)
		{
			// Select is stored as given, with no fallback; any validation happens only in build
			// through checkSelect.
			return (OperationBaseBuilder)base.with(new SelectAssigner(value));
		}
		
		[LineNumberTable(111)]
		[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static  void assignSelect(string b, FmtOperationBase c)
		{
			c.select = b;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{67, 108, 102})]
		[Signature("()TP;")]
		public virtual FmtOperationBase build()
		{
			// The selection is checked on the product before the base build runs, so a step with
			// an invalid selection fails here rather than being handed back.
			FmtOperationBase fmtOperationBase = (FmtOperationBase)base.getProduct();
			fmtOperationBase.checkSelect();
			return (FmtOperationBase)base.build();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{40, 105})]
		[Signature("(TP;)V")]
		protected internal OperationBaseBuilder(FmtOperationBase product) : base(product)
		{
		}
		
		[LineNumberTable(new byte[]{46, 104, 114, 114})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ContentHandler supplyAttributes(AttributeSupplier atts)
		{
			// Base attributes are applied first, so operation and select assigned below override
			// anything the base sets on the same fields.
			base.supplyAttributes(atts);
			// Missing attributes come through as whatever getValue returns; for operation a null
			// falls back to the default when the assigner runs.
			operation(atts.getValue("operation"));
			select(atts.getValue("select"));
			return this;
		}
		
		/// <summary>
		/// These overloads differ only in return type and all delegate to build, so the selection
		/// check runs whichever type the caller sees.
		/// </summary>
#if false // Java bridges that differ only by return type; the builder base's bridge calls the most specific build.
		[ModifiersAttribute(Modifiers.Public | Modifiers.Synthetic | Modifiers.BridgeMethod)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(85)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual  FmtSequenceBase __n54dadc30d9a157bc2a2072c3()
		{
			return this.build();
		}
		
		[LineNumberTable(85)]
		[ModifiersAttribute(Modifiers.Public | Modifiers.Synthetic | Modifiers.BridgeMethod)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override  Content __n54dadc30d9a157bc2a2072c3()
		{
			return this.build();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(85)]
		[ModifiersAttribute(Modifiers.Public | Modifiers.Synthetic | Modifiers.BridgeMethod)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override  object __n54dadc30d9a157bc2a2072c3()
		{
			return this.build();
		}
#endif
		
		[HideFromJava]
		static OperationBaseBuilder()
		{
			// Runs the base builder's static setup before this class is used.
			FmtSequenceBase.SequenceBuilder.ensureInitialized();
		}
		
		[HideFromJava]
		[NameSig("<init>", "(Lcom.intuit.cg.fs.fps.ml.formatter.FmtOperationBase;)V")]
		protected internal OperationBaseBuilder(FmtSequenceBase b) : this((FmtOperationBase)b)
		{
		}
		
		[NameSig("build", "()Lcom.intuit.cg.fs.fps.ml.formatter.FmtOperationBase;")]
		[HideFromJava]
		public new  FmtSequenceBase rfv()
		{
			return this.build();
		}
		
		[SpecialName]
		private sealed class OperationAssigner : Consumer
		{
			
			internal OperationAssigner(FmtOperation fmtOperation)
			{
				this.operation = fmtOperation;
			}
			
			public void accept(object fmtOperationBase)
			{
				OperationBaseBuilder.assignOperation(this.operation, (FmtOperationBase)fmtOperationBase);
			}
			
			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
			}
			
			private readonly FmtOperation operation;
		}
		
		[SpecialName]
		private sealed class SelectAssigner : Consumer
		{
			
			internal SelectAssigner(string text)
			{
				this.select = text;
			}
			
			public void accept(object fmtOperationBase)
			{
				OperationBaseBuilder.assignSelect(this.select, (FmtOperationBase)fmtOperationBase);
			}
			
			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
			}
			
			private readonly string select;
		}
	}
}
