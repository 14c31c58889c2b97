/*
 * Top of the signature layout tree: a SignaturePdf lists formsets, each formset lists forms, each
 * form lists pages, and each page lists fields. This class only stores and returns its formset
 * list.
 */
using System;
using java.util;

namespace com.intuit.cg.fs.fps.api.signature
{
	public class SignaturePdf : java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureFormset;>;")]
		private List formsets;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureFormset;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			162,
			104,
			103
		})]
		public SignaturePdf(List formsets)
		{
			SignaturePdf _ = this;
			// Keeps the given list reference without copying or a null check, so the caller and
			// this object share one list.
			this.formsets = formsets;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureFormset;>;")]
		public virtual List getFormsets()
		{
			// Returns the shared list, so edits through it are visible to every holder of this
			// object.
			return formsets;
		}
	}
}
