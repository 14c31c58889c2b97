/*
 * Draws an underline under a field when its style string is exactly "underline", passing the
 * current thickness and extension to the RenderStrategy. Thickness starts at 0.5 and extension at
 * 0. Both, like the style string, can be changed through setters between renders. NONE returns one
 * shared instance that the static constructor builds with "none".
 */
using System;

namespace com.intuit.cg.fs.fps.format
{
	[global::IKVM.Attributes.SourceFile("UnderlineStyle.java")]
	public class UnderlineStyle : AbstractStyle
	{
		public const float DEFAULT_LINE_THICKNESS = 0.5f;
		internal static UnderlineStyle noneStyle;
		/// <summary>
		/// How far the underline extends, handed to drawUnderline unchanged; no range check is made
		/// here.
		/// </summary>
		private float extend;
		/// <summary>
		/// Starts at DEFAULT_LINE_THICKNESS whichever constructor is used.
		/// </summary>
		private float lineThickness;
		private string style;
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
				159, 179, 232, 47, 107, 107, 235, 80, 
				103
			})]
		public UnderlineStyle(string style)
			: base()
		{
			// Defaults are set before the style is stored, so a new instance underlines with
			// thickness 0.5 and extension 0 until a setter changes them.
			extend = 0.0f;
			lineThickness = DEFAULT_LINE_THICKNESS;
			this.style = "none";
			this.style = style;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 170, 232, 56, 107, 107, 235, 72
			})]
		public UnderlineStyle() : this("none")
		{
		}
		public virtual float getUnderlineExtension()
		{
			return extend;
		}
		public virtual string getUnderlineStyle()
		{
			return style;
		}
		public virtual float getUnderlineThickness()
		{
			return lineThickness;
		}
		public virtual void setUnderlineExtension(float extend)
		{
			this.extend = extend;
		}
		public virtual void setUnderlineThickness(float lineThickness)
		{
			this.lineThickness = lineThickness;
		}
		public virtual void setUnderlineStyle(string style)
		{
			this.style = style;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				44, 146, 149
			})]
		public override void render(com.intuit.cg.fs.fps.render.RenderStrategy renderer, com.intuit.cg.fs.fps.template.FieldTemplate field)
		{
			// Case-sensitive match: "none", any other string or null leaves the field undrawn.
			// Example: style "underline" with thickness 1 and extension 2 calls
			// drawUnderline(field, 1, 2).
			if (global::java.lang.String.instancehelper_equals("underline", (object)style))
			{
				renderer.drawUnderline(field, lineThickness, extend);
			}
		}
		[global::IKVM.Attributes.LineNumberTable(19)]
		static UnderlineStyle()
		{
			noneStyle = new UnderlineStyle("none");
		}
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
		public static UnderlineStyle NONE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return noneStyle;
			}
		}
	}
}
