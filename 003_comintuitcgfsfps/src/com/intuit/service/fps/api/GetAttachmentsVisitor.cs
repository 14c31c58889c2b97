/*
 * Gathers, in visit order, each formset whose attach value equals the target formset id, wrapped
 * as PrintListFormset. enterFormset returns false for every formset, matched or not.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace com.intuit.service.fps.api
{
	internal sealed class GetAttachmentsVisitor : com.intuit.cg.fs.fps.ml.printlist.AbstractPlmlVisitor
	{
		[LineNumberTable(new byte[]
		{
			159,
			167,
			232,
			60,
			235,
			69,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal GetAttachmentsVisitor(string targetFormset)
		{
			attachments = new ArrayList();
			this.targetFormset = targetFormset;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			177,
			150,
			146
		})]
		public override bool enterFormset(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset plFormset)
		{
			// The formset's attach value is the argument, so a null attach only fails the match,
			// while a null targetFormset throws.
			if (targetFormset.Equals(plFormset.getAttach()))
			{
				attachments.add(new PrintListFormset(plFormset));
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(47)]
		internal PrintListFormset[] getResult()
		{
			// NONE serves as the array-type template for toArray.
			return (PrintListFormset[])attachments.toArray(PrintListFormset.NONE);
		}

		[Signature("Ljava/util/List<Lcom/intuit/service/fps/api/PrintListFormset;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private List attachments;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string targetFormset;
	}
}
