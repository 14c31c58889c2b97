namespace com.intuit.cg.fs.fps.repository
{
    /// <summary>
    /// The formset content of an application, kept in one or more content folders. The folders
    /// are asked in order; the first one that has a formset supplies it.
    /// </summary>
    public class ApplicationFormsetRepository : FormsetRepository
    {
        /// <summary>
        /// The order of this list is the order of contentDirectories, and that order decides which
        /// folder wins a lookup.
        /// </summary>
        private readonly global::java.util.List repositories = new global::java.util.ArrayList();

        public ApplicationFormsetRepository(global::java.io.File contentDirectory)
            : this(new global::java.io.File[] { contentDirectory })
        {
        }

        public ApplicationFormsetRepository(global::java.io.File[] contentDirectories)
        {
            // Roots are keyed by absolute path, so two inputs naming the same root, even by
            // different relative paths, are read only once.
            global::java.util.HashSet roots = new global::java.util.HashSet();
            foreach (global::java.io.File directory in contentDirectories)
            {
                // A formset folder (one holding printList.xml, as Application finds them) is read
                // from the content root two levels up: <root>/<formset>/<version> or <root>/<version>/<formset>.
                global::java.io.File root = new global::java.io.File(directory, "printList.xml").exists() ? directory.getAbsoluteFile().getParentFile().getParentFile() : directory;
                if (roots.add(root.getAbsolutePath()))
                    repositories.add(new ServiceFormsetRepository(root));
            }
        }

        public override string[] getFormsetIds()
        {
            // The LinkedHashSet drops an id found in several roots and keeps the order in which
            // ids were first seen.
            global::java.util.LinkedHashSet ids = new global::java.util.LinkedHashSet();
            global::java.util.Iterator iterator = repositories.iterator();
            while (iterator.hasNext())
                ids.addAll(global::java.util.Arrays.asList(((ServiceFormsetRepository)iterator.next()).getFormsetIds()));
            return (string[])ids.toArray(new string[0]);
        }

        public override global::java.lang.Iterable getFormsets()
        {
            // Formsets are appended from every root in turn, and the same formset in two roots
            // appears twice.
            global::java.util.ArrayList formsets = new global::java.util.ArrayList();
            global::java.util.Iterator iterator = repositories.iterator();
            while (iterator.hasNext())
                ((ServiceFormsetRepository)iterator.next()).getFormsets().forEach(new Adder(formsets));
            return formsets;
        }

        public override global::java.lang.Iterable getFormsets(string interfaceVersion)
        {
            global::java.util.ArrayList formsets = new global::java.util.ArrayList();
            global::java.util.Iterator iterator = repositories.iterator();
            while (iterator.hasNext())
                ((ServiceFormsetRepository)iterator.next()).getFormsets(interfaceVersion).forEach(new Adder(formsets));
            return formsets;
        }

        public override com.intuit.cg.fs.fps.template.FormsetTemplate getFormset(string formsetId)
        {
            global::java.util.Iterator iterator = repositories.iterator();
            while (iterator.hasNext())
            {
                com.intuit.cg.fs.fps.template.FormsetTemplate formset = ((ServiceFormsetRepository)iterator.next()).getFormset(formsetId);
                if (formset != null)
                    return formset;
            }
            return null;
        }

        public override com.intuit.cg.fs.fps.template.FormsetTemplate getFormset(string formsetId, string compatibility)
        {
            global::java.util.Iterator iterator = repositories.iterator();
            while (iterator.hasNext())
            {
                com.intuit.cg.fs.fps.template.FormsetTemplate formset = ((ServiceFormsetRepository)iterator.next()).getFormset(formsetId, compatibility);
                if (formset != null)
                    return formset;
            }
            return null;
        }

        public override void checkFormset(string formsetId, string compatibility)
        {
            // Every root is checked, so an exception from any one of them ends the check.
            global::java.util.Iterator iterator = repositories.iterator();
            while (iterator.hasNext())
                ((ServiceFormsetRepository)iterator.next()).checkFormset(formsetId, compatibility);
        }

        public override com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily getApplicationFamilyForApplication(string appId)
        {
            global::java.util.Iterator iterator = repositories.iterator();
            while (iterator.hasNext())
            {
                com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily family = ((ServiceFormsetRepository)iterator.next()).getApplicationFamilyForApplication(appId);
                if (family != null)
                    return family;
            }
            return null;
        }

        public override void checkForBlockedContent(com.intuit.cg.fs.fps.ml.printlist.PlmlRoot plRoot, com.intuit.cg.fs.fps.ml.form.FmlRoot fmlRoot)
        {
            global::java.util.Iterator iterator = repositories.iterator();
            // Each root gets its say; an exception from any of them ends the check for all.
            while (iterator.hasNext())
                ((ServiceFormsetRepository)iterator.next()).checkForBlockedContent(plRoot, fmlRoot);
        }

        /// <summary>
        /// This gathers one repository's formsets into the shared list through Iterable.forEach.
        /// </summary>
        private sealed class Adder : global::java.lang.Object, global::java.util.function.Consumer
        {
            private readonly global::java.util.List target;

            internal Adder(global::java.util.List target)
            {
                this.target = target;
            }

            public void accept(object item)
            {
                target.add(item);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__Methods.andThen(this, after);
            }
        }
    }
}
