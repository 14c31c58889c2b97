/*
 * Holds one form in the signature layout: an identity and its SignaturePage list. SignatureFormset
 * groups forms, and each page in turn holds its SignatureField entries.
 */
using System;
using java.util;

namespace com.intuit.cg.fs.fps.api.signature
{
	public class SignatureForm : java.lang.Object
	{
		private string identity;

		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignaturePage;>;")]
		private List pages;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignaturePage;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			163,
			104,
			103,
			103
		})]
		public SignatureForm(string identity, List pages)
		{
			SignatureForm _ = this;
			this.identity = identity;
			// Keeps the caller's list reference rather than a copy, so later changes to that list
			// show through getPages, and a null list stays null.
			this.pages = pages;
		}

		public virtual string getId()
		{
			return identity;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignaturePage;>;")]
		public virtual List getPages()
		{
			// Returns the same list object the constructor got; adding or removing pages through
			// it changes this form.
			return pages;
		}
	}
}
