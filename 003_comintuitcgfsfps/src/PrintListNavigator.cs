/*
 * Walks a print-list tree alongside a matching form tree, keeping a stack of the form element that
 * pairs with each print-list node currently entered. Each enter method looks up its counterpart by
 * the print-list node's full id under the element on top of the stack, pushes it, and passes it to
 * an overridable visit hook. Each exit method pops that element again. Subclasses decide whether
 * the walk continues through keepVisiting, and act on forms through visitForm. Enter and exit
 * calls must stay balanced, because every lookup reads whatever the last enter left on top.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace com.intuit.cg.fs.fps
{
	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.printlist.PlmlVisitor"
	})]
	public abstract class PrintListNavigator : Object, ml.printlist.PlmlVisitor
	{
		// Pushes the form element for the node being entered; null becomes
		// FmlNullElement.INSTANCE, because ArrayDeque rejects null and the matching exit still
		// needs a slot to pop.
		[LineNumberTable(new byte[]
		{
			159,
			191,
			124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void saveContext(ml.form.FmlElement fmlElement)
		{
			fmlContext.push(fmlElement == null ? ml.form.FmlNullElement.INSTANCE : fmlElement);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(86)]
		protected internal virtual bool visitRoot(ml.form.FmlRoot fmlRoot)
		{
			return keepVisiting();
		}

		// Pops the element pushed by the matching enter; more pops than pushes empty the deque and
		// make pop throw.
		[LineNumberTable(new byte[]
		{
			8,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void restoreContext()
		{
			fmlContext.pop();
		}

		[LineNumberTable(118)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual bool visitFormset(ml.form.FmlFormset fmlFormset)
		{
			return keepVisiting();
		}

		// The context starts empty, so enterRoot must run before any formset or form lookup can
		// peek.
		[LineNumberTable(new byte[]
		{
			159,
			178,
			104,
			103,
			103,
			107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrintListNavigator(ml.printlist.PlmlRoot plRoot, ml.form.FmlRoot fmlRoot)
		{
			this.plRoot = plRoot;
			this.fmlRoot = fmlRoot;
			fmlContext = new ArrayDeque();
		}

		[LineNumberTable(new byte[]
		{
			24,
			103,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterRoot(ml.printlist.PlmlRoot plRoot)
		{
			// The root pairing comes from the fmlRoot field; the plRoot argument is not read.
			ml.form.FmlElement fmlElement = fmlRoot;
			saveContext(fmlElement);
			return visitRoot(fmlRoot);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			45,
			102
		})]
		public virtual bool exitRoot(ml.printlist.PlmlRoot plRoot)
		{
			restoreContext();
			return keepVisiting();
		}

		[LineNumberTable(new byte[]
		{
			56,
			127,
			2,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool enterFormset(ml.printlist.PlmlFormset plFormset)
		{
			// The cast assumes the lookup yields an FmlFormset or null; null is pushed as
			// FmlNullElement.INSTANCE.
			ml.form.FmlFormset fmlFormset = (ml.form.FmlFormset)((ml.form.FmlElement)fmlContext.peek()).get(plFormset.getFullId());
			saveContext(fmlFormset);
			return visitFormset(fmlFormset);
		}

		[LineNumberTable(new byte[]
		{
			77,
			102
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool exitFormset(ml.printlist.PlmlFormset plFormset)
		{
			restoreContext();
			return keepVisiting();
		}

		// The context is pushed before the checks, so exitForm has an element to pop whichever
		// branch returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			89,
			127,
			2,
			167,
			127,
			10,
			166,
			187,
			232,
			69
		})]
		public virtual bool enterForm(ml.printlist.PlmlForm plForm)
		{
			ml.form.FmlForm fmlForm = (ml.form.FmlForm)((ml.form.FmlElement)fmlContext.peek()).get(plForm.getFullId());
			saveContext(fmlForm);
			int result;
			// In leaf-forms-only mode, a form whose copy differs from its form-tree match is
			// rejected without calling visitForm; for example, print-list copy 2 against form copy
			// 1 gives false. When there is no match (fmlForm null), this test is skipped.
			if (plRoot.isLeaformsOnly() && fmlForm != null && plForm.getCopy() != fmlForm.getCopy())
			{
				result = 0;
			}
			else
			{
				// In leaf-forms-only mode a form that has child forms returns true without calling
				// visitForm.
				if (plRoot.isLeaformsOnly() && plForm.hasForms())
				{
					result = 1;
				}
				else
				{
					// Every other case lets the subclass decide, and fmlForm may be null here.
					result = (visitForm(fmlForm) ? 1 : 0);
				}
			}
			return result != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			122,
			102
		})]
		public virtual bool exitForm(ml.printlist.PlmlForm form)
		{
			restoreContext();
			return keepVisiting();
		}

		// The subclass answer returned by the visit hooks and by every exit method.
		public abstract bool keepVisiting();

		public virtual bool enterCombine(ml.printlist.PlmlCombine combine)
		{
			return keepVisiting();
		}

		public virtual bool exitCombine(ml.printlist.PlmlCombine combine)
		{
			return keepVisiting();
		}

		// Receives null when the form tree has no element with the print-list form's id.
		protected internal abstract bool visitForm(ml.form.FmlForm ff);

		// Other elements return true whatever keepVisiting says.
		public virtual bool enterAnyOther(ml.printlist.PlmlAnyOther anyOther)
		{
			return true;
		}

		public virtual bool exitAnyOther(ml.printlist.PlmlAnyOther anyOther)
		{
			return true;
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ml.printlist.PlmlRoot plRoot;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ml.form.FmlRoot fmlRoot;

		// Stack of form-tree elements; the top pairs with the innermost print-list node entered.
		[Signature("Ljava/util/Deque<Lcom/intuit/cg/fs/fps/ml/form/FmlElement;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Deque fmlContext;
	}
}
