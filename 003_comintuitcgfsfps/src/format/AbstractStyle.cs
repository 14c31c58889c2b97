/*
 * Base for a field style: each subclass decides in render whether and how to draw on a field
 * through the given RenderStrategy.
 */
using System;

namespace com.intuit.cg.fs.fps.format
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Super)]
	[global::IKVM.Attributes.SourceFile("AbstractStyle.java")]
	public abstract class AbstractStyle : global::java.lang.Object
	{
		/// <summary>
		/// Implementations may draw nothing; BoxStyle and UnderlineStyle draw only when their style
		/// string matches a fixed keyword.
		/// </summary>
		public abstract void render(com.intuit.cg.fs.fps.render.RenderStrategy rs, com.intuit.cg.fs.fps.template.FieldTemplate ft);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(16)]
		public AbstractStyle() : base()
		{
		}
	}
}
