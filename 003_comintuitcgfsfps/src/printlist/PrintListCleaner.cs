/*
 * Filters a print list against form markup, dropping forms the markup lacks or whose status the
 * options reject. clean rebuilds the root, copying non-formset children and passing each formset
 * to processPlFormset, which handles its form children. processPlForm and processFmlForm then
 * recurse through nested forms, passing the matched markup form down so that sub-forms must belong
 * to it. A form with form children is kept only when at least one of them survives, while a form
 * without them is kept when it passes the status checks.
 */
using java.lang;
using java.util;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.common;
using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;

namespace com.intuit.cg.fs.fps.printlist
{
	
	public sealed class PrintListCleaner : java.lang.Object
	{
		public static PlmlRoot clean(PlmlRoot sourcePrintList, FmlRoot formMl, PrintListOptions printListOptions, PrintOptions options)
		{
			// With nothing to filter against, the input comes back unchanged; the same happens for
			// blank or approval-blank print options.
			if (sourcePrintList == null || formMl == null)
			{
				return sourcePrintList;
			}
			if (options != null)
			{
				if (options.isBlank() || options.isApprovalBlank())
				{
					return sourcePrintList;
				}
			}
			PrintListOptions options2 = new PrintListOptions(printListOptions);
			// Each kept child is passed to add below; a formset or form is dropped simply by not
			// adding it.
			PlmlRoot.Builder builder = PlmlRoot.builder(sourcePrintList, Depth.SHALLOW);
			Map formMap = formMl.getFormMap();
			Iterator enumerator = sourcePrintList.getChildren().iterator();
			while (enumerator.hasNext() == true)
			{
				PlmlElement element = (PlmlElement)enumerator.next();
				if ("formset".Equals(element.getTagName()))
				{
					PlmlFormset formSet = (PlmlFormset)element;
					PlmlFormset newFormSet = processPlFormset(formSet, formMap, options2);
					if (newFormSet != null)
					{
						builder.add(newFormSet);
					}
				}
				else
				{
					builder.add(element);
				}
			}
			return (PlmlRoot)builder.build();
		}

		private static PlmlFormset processPlFormset(PlmlFormset formSet, Map formMl, PrintListOptions printListOptions)
		{
			// Forms missing from the markup are dropped, but the formset itself is returned even
			// when no forms remain in it.
			PlmlFormset.Builder builder = new PlmlFormset.Builder(formSet, Depth.SHALLOW);
			Iterator enumerator = formSet.getChildren().iterator();
			while (enumerator.hasNext() == true)
			{
				PlmlElement element = (PlmlElement)enumerator.next();
				if ("form".Equals(element.getTagName()))
				{
					PlmlForm plForm = (PlmlForm)element;
					PlmlForm form = processPlForm(plForm, formMl, null, printListOptions);
					if (form != null)
					{
						builder.add(form);
					}
				}
				else
				{
					builder.add(element);
				}
			}
			return (PlmlFormset)builder.build();
		}

		private static PlmlForm processPlForm(PlmlForm plForm, Map formMl, FmlForm containingFormML, PrintListOptions printListOptions)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Looks up the markup forms that share this form's source key; the map value is used
			// as a List of FmlForm.
			plForm.getFullSourceId().makeFormMapKey(stringBuilder);
			List formML = (List)formMl.get(stringBuilder.toString());
			if (formML == null || formML.isEmpty())
			{
				return null;
			}
			int copyToMatch = plForm.getCopy();
			Iterator enumerator = formML.iterator();
			// The first markup form with the same copy number that passes the checks wins. For
			// example, print-list copy 2 against markup copies 1, 2, 2 uses the first copy 2 that
			// qualifies.
			while (enumerator.hasNext() == true)
			{
				FmlForm form = (FmlForm)enumerator.next();
				if (copyToMatch == form.getCopy())
				{
					// A print-list form flagged generateRequirePOR skips markup forms without por
					// status, so matching moves on to the next candidate.
					if (plForm.isGenerateRequirePOR() && !form.isStatus("por"))
					{
						continue;
					}
					// At top level any match counts. For a sub-form, the markup form's parent must
					// have the containing form's id, and allFormCopiesMatch must hold for the
					// pair.
					if (containingFormML == null || ((form.getParent().getFullId().equals(containingFormML.getFullId())) && FmlForm.allFormCopiesMatch((FmlForm)form.getParent(), containingFormML)))
					{
						return processFmlForm(plForm, form, formMl, printListOptions);
					}
				}
			}
			return null;
		}

		private static PlmlForm processFmlForm(PlmlForm plForm, FmlForm form, Map formMl, PrintListOptions printListOptions)
		{
			// True for a leaf, meaning no child has a form tag. False for a parent, which can then
			// only be kept through its sub-forms.
			bool includeForm = ((plForm.getChildCount() != 0 && hasChildForm(plForm) == true) ? false : true);
			if (shouldIncludeForm(form, includeForm, printListOptions) == false)
			{
				return null;
			}
			PlmlForm.Builder builder = new PlmlForm.Builder(plForm, Depth.SHALLOW);
			bool hasSubforms = false;
			if (plForm.getChildCount() > 0)
			{
				Iterator enumerator = plForm.getChildren().iterator();
				while (enumerator.hasNext() == true)
				{
					PlmlElement element = (PlmlElement)enumerator.next();
					if ("form".Equals(element.getTagName()))
					{
						PlmlForm pListForm = (PlmlForm)element;
						// Passes the matched markup form down so that children are matched under
						// it.
						PlmlForm subForm = processPlForm(pListForm, formMl, form, printListOptions);
						if (subForm != null)
						{
							builder.add(subForm);
							hasSubforms = true;
						}
					}
					else
					{
						builder.add(element);
					}
				}
			}
			// For example, a parent whose two child forms are both rejected returns null, and its
			// non-form children are dropped with it.
			if (includeForm == true || hasSubforms == true)
			{
				return builder.build();
			}
			return null;			
		}

		private static bool hasChildForm(PlmlForm plForm)
		{
			return (plForm.getChildren().stream().filter(new FormTagPredicate()).findFirst().orElse(null) != null);
		}

		private static bool shouldIncludeForm(FmlForm form, bool checkForParentRequirePOR, PrintListOptions printListOptions)
		{
			// Leaves are checked against the POR and active options, parents only against the
			// parent-active option; an option that is off never rejects a form.
			bool flag = checkForParentRequirePOR ? true : false;
			bool flag2 = true;
			if (flag == true)
			{
				flag2 = ((flag2 != false && (!printListOptions.isRequireFormMLStatusPOR() || form.isStatus("por"))) ? true : false);
				flag2 = ((flag2 != false && (!printListOptions.isRequireFormMLStatusActive() || form.isStatus("active"))) ? true : false);
			}
			else
			{
				flag2 = ((flag2 != false && (!printListOptions.isRequireFormMLParentStatusActive() || form.isStatus("active"))) ? true : false);
			}
			return flag2 == true;
			
		}

		private static bool isFormTag(PlmlElement element)
		{
			return "form".Equals(element.getTagName());
		}

		/// <summary>
		/// Never instantiated; all members are static.
		/// </summary>
		private PrintListCleaner()
		{
		}

		/// <summary>
		/// Used by hasChildForm. test casts each child to PlmlElement and checks its tag, while the
		/// combinators hand off to Predicate's helpers.
		/// </summary>
		private sealed class FormTagPredicate : java.util.function.Predicate
		{
			internal FormTagPredicate()
			{
			}

			public bool test(object element)
			{
				return isFormTag((PlmlElement)element);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
	}
}
