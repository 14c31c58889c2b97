/*
 * Collects the renderable leaf forms of a print-list subtree as PrintListForm objects whose parent
 * chain mirrors the enclosing formset and non-leaf forms. The parent field tracks the innermost
 * container: a formset replaces it, and a non-leaf form wraps it on entry and unwinds it on exit.
 * Every override returns true, and getResult is read after accept.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
#pragma warning disable 1591
namespace com.intuit.service.fps.api
{
	internal sealed class FindLeafFormsVisitor : com.intuit.cg.fs.fps.ml.printlist.AbstractPlmlVisitor
	{
		[LineNumberTable(new byte[]
		{
			159,
			162,
			136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FindLeafFormsVisitor()
		{
			leafForms = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(67)]
		internal PrintListForm[] getResult()
		{
			return (PrintListForm[])leafForms.toArray(PrintListForm.NONE);
		}

		[LineNumberTable(new byte[]
		{
			159,
			170,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool enterFormset(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset plFormset)
		{
			// A formset starts a fresh chain, since PrintListFormset has no parent.
			parent = new PrintListFormset(plFormset);
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			178,
			139,
			139,
			byte.MaxValue,
			3,
			70,
			151
		})]
		public override bool enterForm(com.intuit.cg.fs.fps.ml.printlist.PlmlForm plForm)
		{
			// Leaf forms that are not renderable are dropped; non-leaf forms become the new parent
			// for forms below them.
			if (plForm.isLeafForm())
			{
				if (plForm.isRenderable())
				{
					leafForms.add(new PrintListForm(parent, plForm));
				}
			}
			else
			{
				parent = new PrintListForm(parent, plForm);
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			4,
			171,
			145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool exitForm(com.intuit.cg.fs.fps.ml.printlist.PlmlForm plForm)
		{
			// Only non-leaf forms pushed a parent in enterForm, so only they pop one here.
			if (!plForm.isLeafForm())
			{
				parent = parent.getParent();
			}
			return true;
		}

		[Signature("Ljava/util/List<Lcom/intuit/service/fps/api/PrintListForm;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.util.List leafForms;

		private PrintListItem parent;
	}
}
