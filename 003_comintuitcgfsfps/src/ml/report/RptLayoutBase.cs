/*
 * Defines an abstract report layout and its builder, which decides which child elements a layout
 * may hold. The builder's registration first applies the frame-level rules, then withdraws several
 * inherited elements and registers column, layout and image. Each of those three is paired with a
 * supplier that produces a child builder and a consumer that hands the finished child to this
 * builder's element method. The overloads that take wider base types cast their argument to the
 * layout type and forward to that registration, so a call made through any base type reaches the
 * same rule set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util.function;

namespace com.intuit.cg.fs.fps.ml.report{
public abstract class RptLayoutBase : RptFrameBase{
[MethodImpl(MethodImplOptions.NoInlining)]
protected internal RptLayoutBase(string tagName) : 
		base(tagName)
	{
	}

[HideFromJava]
static RptLayoutBase()
	{
		// Calling a static method on the frame base forces that class's static initialization to
		// run before this type's.
		RptFrameBase.ensureInitialized();
	}

/// <summary>
/// The body is empty on purpose, because calling it is enough to trigger this class's static
/// constructor and, through it, the frame base's.
/// </summary>
[SpecialName]
[MethodImpl(MethodImplOptions.NoInlining)]
protected internal static void ensureInitialized()
	{
	}

[Signature("<P:Lcom/intuit/cg/fs/fps/ml/report/RptLayoutBase;B:Lcom/intuit/cg/fs/fps/ml/report/RptLayoutBase$" +
    "LayoutBaseBuilder<TP;TB;>;>Lcom/intuit/cg/fs/fps/ml/report/RptFrameBase$FrameBaseB" +
    "uilder<TP;TB;>;")]
public abstract class LayoutBaseBuilder : RptFrameBase.FrameBaseBuilder{
[Signature("(TP;)V")]
[MethodImpl(MethodImplOptions.NoInlining)]
protected internal LayoutBaseBuilder(RptLayoutBase product) : 
		base((RptFrameBase)product)
	{
	}

[Signature("(TP;Lcom/intuit/cg/fs/fps/ml/report/RptLayoutBase;Lcom/intuit/cg/fs/fps/ml/report/RptC" +
    "opyType;)V")]
[MethodImpl(MethodImplOptions.NoInlining)]
protected internal LayoutBaseBuilder(RptLayoutBase product, RptLayoutBase other, RptCopyType copyType) : 
		base((RptFrameBase)product, (RptFrameBase)other, copyType)
	{
	}

[Signature("(TP;)V")]
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual void registerSupportedElementsAndAttributes(RptLayoutBase product)
	{
		// Runs first so that the removals and additions below change the inherited set instead of
		// being replaced by it.
		base.registerSupportedElementsAndAttributes((RptFrameBase)product);
		this.unsupportElement("frame");
		this.unsupportElement("cell");
		this.unsupportElement("report");
		this.unsupportElement("table");
		// Image is withdrawn here and registered again below, so its entry ends with this
		// builder's supplier and consumer.
		this.unsupportElement("image");
		// Each element gets its own consumer instance, but every one of them forwards to this same
		// builder.
		this.supportElement("column", (Supplier)(object)new ColumnSupplier(), (Consumer)(object)new ElementConsumer(this));
		this.supportElement("layout", (Supplier)(object)new LayoutSupplier(), (Consumer)(object)new ElementConsumer(this));
		this.supportElement("image", (Supplier)(object)new ImageSupplier(), (Consumer)(object)new ElementConsumer(this));
	}

[EditorBrowsable(EditorBrowsableState.Never)]
[Modifiers(Modifiers.Synthetic|Modifiers.Public|Modifiers.Bridge)]
[LineNumberTable(10)]
[MethodImpl(MethodImplOptions.NoInlining)]
public override void registerSupportedElementsAndAttributes(RptFrameBase rfb)
	{
		// Casts through object, so an argument that is not an RptLayoutBase throws
		// InvalidCastException.
		registerSupportedElementsAndAttributes((RptLayoutBase)(object)rfb);
	}

[EditorBrowsable(EditorBrowsableState.Never)]
[Modifiers(Modifiers.Synthetic|Modifiers.Public|Modifiers.Bridge)]
[LineNumberTable(10)]
[MethodImpl(MethodImplOptions.NoInlining)]
public override void registerSupportedElementsAndAttributes(RptContainerBase rcb)
	{
		registerSupportedElementsAndAttributes((RptLayoutBase)(object)rcb);
	}

[EditorBrowsable(EditorBrowsableState.Never)]
[Modifiers(Modifiers.Synthetic|Modifiers.Public|Modifiers.Bridge)]
[LineNumberTable(10)]
[MethodImpl(MethodImplOptions.NoInlining)]
public override void registerSupportedElementsAndAttributes(RptShapeBase rsb)
	{
		registerSupportedElementsAndAttributes((RptLayoutBase)(object)rsb);
	}

[EditorBrowsable(EditorBrowsableState.Never)]
[Modifiers(Modifiers.Synthetic|Modifiers.Public|Modifiers.Bridge)]
[LineNumberTable(10)]
[MethodImpl(MethodImplOptions.NoInlining)]
public override void registerSupportedElementsAndAttributes(RptBase rb)
	{
		registerSupportedElementsAndAttributes((RptLayoutBase)(object)rb);
	}

[EditorBrowsable(EditorBrowsableState.Never)]
[Modifiers(Modifiers.Synthetic|Modifiers.Public|Modifiers.Bridge)]
[LineNumberTable(10)]
[MethodImpl(MethodImplOptions.NoInlining)]
public override void registerSupportedElementsAndAttributes(global::com.intuit.cg.fs.fps.ml.common.DefaultContent dc)
	{
		registerSupportedElementsAndAttributes((RptLayoutBase)(object)dc);
	}

[SpecialName]
internal sealed class ColumnSupplier : Supplier{
internal ColumnSupplier()
	{
	}

public object @get()
	{
		// The builder is typed as a content handler, which is the type ElementConsumer casts the
		// child back to.
		return (global::com.intuit.cg.fs.fps.ml.common.ContentHandler)(object)RptColumn.builder();
	}
}

[SpecialName]
internal sealed class ElementConsumer : Consumer{
/// <summary>
/// This is the builder that receives every child passed to accept.
/// </summary>
private readonly LayoutBaseBuilder builder;

internal ElementConsumer(LayoutBaseBuilder builder)
	{
		this.builder = builder;
	}

public void accept(object child)
	{
		// A child that is not a ContentHandler throws InvalidCastException here.
		builder.element((global::com.intuit.cg.fs.fps.ml.common.ContentHandler)child);
	}

[SpecialName]
public Consumer andThen(Consumer after)
	{
		// Returns a consumer that runs this accept first and then after's accept.
		return Consumer.__DefaultMethods.andThen(this, after);
	}
}

[SpecialName]
internal sealed class LayoutSupplier : Supplier{
internal LayoutSupplier()
	{
	}

public object @get()
	{
		return (global::com.intuit.cg.fs.fps.ml.common.ContentHandler)(object)RptLayout.builder();
	}
}

[SpecialName]
internal sealed class ImageSupplier : Supplier{
internal ImageSupplier()
	{
	}

public object @get()
	{
		return (global::com.intuit.cg.fs.fps.ml.common.ContentHandler)(object)RptImage.builder();
	}
}
}
}
}
