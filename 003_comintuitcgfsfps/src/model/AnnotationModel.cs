/*
 * Pairs an annotation template with the region of the field it belongs to and exposes the
 * template's font, colour, justification, scale and text for drawing. Most getters pass straight
 * through to the template. getRegionForPage is the one place the stored field region is used,
 * combined with a page size the caller supplies.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.api.pdf;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.template;
using IKVM.Attributes;
using ikvm.lang;
using java.util;

namespace com.intuit.cg.fs.fps.model
{
	[SourceFile("AnnotationModel.java")]
	public class AnnotationModel : java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159,
			165,
			104,
			103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnotationModel(AnnotationTemplate template, PdfRegion fieldRegion)
		{
			AnnotationModel _ = this;
			this.template = template;
			this.fieldRegion = fieldRegion;
		}

		[LineNumberTable(30)]
		public virtual string getFontName()
		{
			return this.template.getFontName();
		}

		[LineNumberTable(35)]
		public virtual float getFontSize()
		{
			return this.template.getFontSize();
		}

		[LineNumberTable(40)]
		public virtual float getFontOpacity()
		{
			return this.template.getFontOpacity();
		}

		[LineNumberTable(45)]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public virtual Optional getFontColor()
		{
			return this.template.getFontColor();
		}

		[LineNumberTable(50)]
		public virtual string getText()
		{
			// The text is formatted again on every call rather than stored, and no input or output
			// context is passed, only InputContext.none() and OutputContext.none().
			return this.template.format(InputContext.none(), OutputContext.none());
		}

		[LineNumberTable(55)]
		public virtual PdfJustification getJustification()
		{
			return this.template.getJustification();
		}

		[LineNumberTable(60)]
		public virtual PdfRegion getRegionForPage(PdfRegion pageSize)
		{
			// The result depends on the page size as well as the field region fixed at
			// construction, so pages of different sizes can give different regions.
			return this.template.getRegionForFieldAndPage(this.fieldRegion, pageSize);
		}

		[LineNumberTable(65)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Float;>;")]
		public virtual Optional getScale()
		{
			return this.template.getScale();
		}

		[LineNumberTable(71)]
		public override string toString()
		{
			// The string form is the template's type, not the annotation text.
			return this.template.getType();
		}

		/// <summary>
		/// Both fields are set once in the constructor and never checked for null, so a null
		/// template only fails when a getter is first called.
		/// </summary>
		private readonly AnnotationTemplate template;

		private readonly PdfRegion fieldRegion;
	}
}
