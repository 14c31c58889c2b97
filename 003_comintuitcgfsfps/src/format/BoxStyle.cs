/*
 * Draws a box around a field when its style string is exactly "box", using a fixed line width of
 * 0.5. Every other value, "none" included, draws nothing. The string is held in a mutable field,
 * and NONE hands out one shared instance that the static constructor creates with "none".
 */
using System;

namespace com.intuit.cg.fs.fps.format
{
	[global::IKVM.Attributes.SourceFile("BoxStyle.java")]
	public class BoxStyle : AbstractStyle
	{
		/// <summary>
		/// Created once by the static constructor and returned by NONE.
		/// </summary>
		internal static BoxStyle noneStyle;
		private const float LINE_WIDTH = 0.5f;
		private string box;
		/// <summary>
		/// Has no body. Calling it runs the static constructor first if it has not yet run, so
		/// noneStyle is set.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 177, 232, 49, 235, 80, 103
			})]
		public BoxStyle(string box)
			: base()
		{
			// The default "none" is overwritten by the argument straight away, so the stored value
			// is whatever the caller passes.
			this.box = "none";
			this.box = box;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 168, 232, 58, 235, 72
			})]
		public BoxStyle() : this("none")
		{
		}
		public virtual string getBoxStyle()
		{
			return box;
		}
		public virtual void setBoxStyle(string box)
		{
			this.box = box;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				8, 146, 142
			})]
		public override void render(com.intuit.cg.fs.fps.render.RenderStrategy renderer, com.intuit.cg.fs.fps.template.FieldTemplate field)
		{
			// Case-sensitive: "Box" or "BOX" draw nothing, and a null box never matches.
			if (global::java.lang.String.instancehelper_equals("box", (object)box))
			{
				renderer.drawBox(field, LINE_WIDTH);
			}
		}
		[global::IKVM.Attributes.LineNumberTable(18)]
		static BoxStyle()
		{
			noneStyle = new BoxStyle("none");
		}
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
		public static BoxStyle NONE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noneStyle;
			}
		}
	}
}
