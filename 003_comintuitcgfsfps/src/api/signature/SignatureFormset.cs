/*
 * Groups SignatureForm objects under one identity. It sits between SignaturePdf, which lists
 * formsets, and SignatureForm, which lists pages. The constructor stores both arguments as given
 * and the getters return them.
 */
using System;
using java.util;

namespace com.intuit.cg.fs.fps.api.signature
{
	public class SignatureFormset : java.lang.Object
	{
		private string identity;

		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureForm;>;")]
		private List forms;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureForm;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			163,
			104,
			103,
			103
		})]
		public SignatureFormset(string identity, List forms)
		{
			SignatureFormset _ = this;
			this.identity = identity;
			// Keeps the caller's list reference without copying or checking it, so an empty or
			// null list is stored as it is.
			this.forms = forms;
		}

		public virtual string getId()
		{
			return identity;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/intuit/cg/fs/fps/api/signature/SignatureForm;>;")]
		public virtual List getForms()
		{
			// Returns the shared list itself, so changes made through it also change what later
			// getForms calls return.
			return forms;
		}
	}
}
