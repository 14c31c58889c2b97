/*
 * Decides whether every form instance named in a print list is active. examine walks the print
 * list. For each print-list form, it looks up the matching FML form instances in formMLMap using a
 * key built from the form's full id. The first matching instance that is inactive clears
 * allActive, which stops the walk through keepVisiting.
 */
using System;
using System.Collections.Generic;
using System.Text;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using java.util;

namespace com.intuit.cg.fs.fps.printlist
{
    public sealed class PrintListAllActive : AbstractPlmlVisitor
    {
        private bool allActive;
        private Map formMLMap;
        private bool leafFormsOnly;

        public static bool examine(PlmlRoot plRoot, Map formMLMap)
	    {
		PrintListAllActive visitor = new PrintListAllActive(formMLMap);
		plRoot.accept(visitor);
        return visitor.allActive;
	    }
        
        private PrintListAllActive(Map formMLMap)
        {
            this.formMLMap = formMLMap;
            this.allActive = true;
        }

        public override bool keepVisiting()
        {
            return allActive;
        }

        private bool checkCopyNumbers(PlmlForm printListOccurrence, FmlForm formInstance)
        {
            bool copiesMatch = true;
            // Copy numbers must match at this level and at each enclosing form level. The climb
            // stops when either parent is missing or is not a form.
            if (printListOccurrence.getCopy() != formInstance.getCopy())
            {
                copiesMatch = false;
            }
            else
            {
                PlmlItem printListParent = printListOccurrence.getParent();
                FmlElement formInstanceParent = formInstance.getParent();
                if (printListParent != null && "form".Equals(printListParent.getTagName())
                    && formInstanceParent != null && "form".Equals(formInstanceParent.getTagName()))
                {
                    copiesMatch = checkCopyNumbers((PlmlForm)printListParent, (FmlForm)formInstanceParent);
                }
            }
            return copiesMatch;
        }
        public override bool enterRoot(PlmlRoot root)
        {
            leafFormsOnly = root.isLeaformsOnly();
            return keepVisiting();
        }

        public override bool enterForm(PlmlForm form)
        {
            // When the root limits the check to leaf forms, forms that contain other forms are not
            // checked themselves.
            if (!leafFormsOnly || !form.hasForms())
            {
                java.lang.StringBuilder fullFormIdKey = new java.lang.StringBuilder();
                form.getFullId().makeFormMapKey(fullFormIdKey);
                java.util.List formInstances = (java.util.List)formMLMap.get(fullFormIdKey.toString());
                // A form with no entry in the map does not make the result false.
                if (formInstances != null)
                {
                    Iterator iterator = formInstances.iterator();
                    while (iterator.hasNext())
                    {
                        FmlForm formInstance = (FmlForm)iterator.next();
                        // An instance only counts when its copy numbers line up with this
                        // print-list occurrence, so inactive instances of other copies are
                        // ignored.
                        if (checkCopyNumbers(form, formInstance) && !formInstance.isActive())
                        {
                            this.allActive = false;
                            break;
                        }
                    }
                }
            }
            return keepVisiting();
        }
    }
}
