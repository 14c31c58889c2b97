/*
 * Finds formset content folders under a base directory and turns each formset/version folder into
 * a loader that can parse its printList.xml into a FormsetTemplate. gatherAndSortLoaders walks
 * every content subfolder and picks a layout by folder name. In the version-first layout a version
 * folder holds formset folders; in the formset-first layout a formset folder holds version
 * folders. It then sorts all loaders with the shared comparator. updateLocators and
 * checkUpdatedFormset pass the sorted loaders to FormsetLocator objects, which decide for each
 * compatibility which template to keep. Loaders under old-compatibility version folders parse
 * their template when constructed and may take their id from it.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.services.fs.common.exception;
using java.io;
using java.util;
using java.util.concurrent;

namespace com.intuit.cg.fs.fps.repository
{
    internal partial class FormsetLoader : java.lang.Object
    {

        private string formsetId;
        private FormsetVersion version;
        private File directory;

        private static  FileFilter CONTENT_FILTER = new ContentFilter();

        private static  Comparator COMPARATOR = new LoaderComparator();

        /// <summary>
        /// Merges loaders into the shared map keyed by formset id. Each change of id between
        /// consecutive loaders closes the previous group and opens a new one. The new group reuses
        /// the locator already in the map for that id or starts a fresh FormsetLocator, and every
        /// loader of the group is loaded into it.
        /// </summary>
        internal static void updateLocators(File baseDirectory, ConcurrentHashMap locatorMap) 
        {
            Container allLoaders = gatherAndSortLoaders(baseDirectory, null, null);
            if (!allLoaders.isEmpty()) 
            {
                string lastId = null;
                FormsetLocator currentLoaded = null;
                FormsetLocator currentFormset = null;
                for (Iterator iter = allLoaders.iterator(); iter.hasNext(); )
                {
                    FormsetLoader loader = (FormsetLoader) iter.next();
                    if (!java.lang.String.instancehelper_equals(loader.getId(), lastId)) 
                    {
                        // Only a newly created locator that got at least one template is put. A
                        // locator taken from the map was updated in place by load, so it is
                        // already visible there.
                        if (currentFormset != null && currentFormset != currentLoaded &&
                                !currentFormset.isEmpty()) 
                        {
                            locatorMap.put(currentFormset.getId(), currentFormset);
                        }
                        lastId = loader.getId();
                        currentLoaded = (FormsetLocator) locatorMap.get(lastId);
                        currentFormset = currentLoaded ?? new FormsetLocator(lastId);
                    }
                    if (currentFormset != null) 
                    {
                        currentFormset.load(loader);
                    }
                }
                // The loop stores a group only when the id changes, so the last group is stored
                // here with the same test.
                if(currentFormset != null && currentFormset != currentLoaded && !currentFormset.isEmpty())
                    locatorMap.put(currentFormset.getId(), currentFormset);
            }
        }

        internal virtual String getId() 
        {
            return formsetId;
        }

        internal virtual FormsetVersion getVersion() 
        {
            return version;
        }

        /// <summary>
        /// Returns null when the folder has no printList.xml or when parsing fails. DomainException
        /// and IOException are logged, not propagated, so callers such as FormsetLocator.load must
        /// accept a null template.
        /// </summary>
        internal virtual FormsetTemplate createTemplate() 
        {
            FormsetTemplate formsetTemplate = null;
            try 
            {
                File plmlFile = new File(directory, "printList.xml");
                if (plmlFile.exists()) 
                {
                    formsetTemplate = populatePrintListMetaData(plmlFile);
                }         
            } 
            catch (DomainException e) 
            {
                FormsetRepository.logMessage(e.getMessage()).error();
            } 
            catch (IOException e) 
            {
                FormsetRepository.logMessage("").exception(e).error();
            }
            return formsetTemplate;
        }

        /// <summary>
        /// A null filter matches everything. filterFormsetId is compared with formset folder names
        /// and filterCompatibility with each version's compatibility string. For example, a folder
        /// named 'local', or one whose name starts with '20', is read as a version folder, while a
        /// name like 'abc' is read as a formset folder. The code always keeps the container
        /// returned by add and sort.
        /// </summary>
        internal static Container gatherAndSortLoaders(File baseDirectory, string filterFormsetId, string filterCompatibility) 
        {
            Container allLoaders = com.intuit.cg.fs.fps.util.Containers.list();
            foreach (File contentDirectory in baseDirectory.listFiles(CONTENT_FILTER))
            {
                if (isVersionFirstLayout(contentDirectory.getName()))
                {
                    allLoaders = versionFirst(allLoaders, contentDirectory, filterFormsetId, filterCompatibility);
                } 
                else 
                {
                    allLoaders = formsetFirst(allLoaders, contentDirectory, filterFormsetId, filterCompatibility);
                }
            }
            allLoaders = allLoaders.sort(COMPARATOR);

            return allLoaders;
        }

        private FormsetLoader(string formsetId, FormsetVersion version, File directory) 
        {
            this.formsetId = formsetId;
            this.version = version;
            this.directory = directory;
        }

        /// <summary>
        /// Loader for old-compatibility version folders that parses printList.xml once in its
        /// constructor and returns that same template on every createTemplate call, so getId can
        /// report the id declared inside the template when loaders are grouped.
        /// </summary>
        internal class OldCompatibility:FormsetLoader 
        {
        
            internal FormsetTemplate preloadedTemplate;

            internal OldCompatibility(string formsetId, FormsetVersion version, File directory):
                base(formsetId, version, directory)
            {
                // base.createTemplate is called explicitly so the override, which would return the
                // still-null field, is bypassed; the fields it reads were already set by the base
                // constructor.
                preloadedTemplate = base.createTemplate();
            }

            internal override FormsetTemplate createTemplate() 
            {
                return preloadedTemplate;
            }

            /// <summary>
            /// Falls back to the folder name if the template failed to load, since preloadedTemplate is then null.
            /// </summary>
            internal override String getId() 
            {
                return preloadedTemplate != null ? preloadedTemplate.getId() : base.getId();
            }

        }

        /// <summary>
        /// Requires the print list to hold exactly one formset child; zero or several raise
        /// DomainException. The stream is closed in finally whether parsing succeeds or throws. An
        /// IOException from opening, reading or closing is wrapped as DomainException, which
        /// createTemplate then logs.
        /// </summary>
        private FormsetTemplate populatePrintListMetaData(File plmlFile)
        {
            FormsetTemplate formsetTemplate;
            try
            {
                InputStream input = new BufferedInputStream(new FileInputStream(plmlFile));
                try
                {
                    PlmlRoot root = PlmlRoot.create(directory, input);
                    if (root.getChildCount() != 1)
                    {
                        throw new DomainException("FormsetRepository:: " + plmlFile.getAbsolutePath() + " document must have exactly one formset");
                    }

                    PlmlFormset plFormset = (PlmlFormset)root.getChildren().iterator().next();
                    formsetTemplate = new FormsetTemplate(root, plFormset, directory, version);
                }
                finally
                {
                    input.close();
                }
            } 
            catch (IOException e) 
            {
                throw new DomainException(e);
            }

            return formsetTemplate;
        }

        /// <summary>
        /// A folder name counts as a version folder when it is an old-compatibility version, starts
        /// with '20', is one of the named test folders, or is 'local'; any other name is taken as a
        /// formset id.
        /// </summary>
        private static bool isVersionFirstLayout(string content) 
        {
            return FormsetVersion.isOldCompatability(content) || isNewVersion(content) ||
                isVersionFirstTestContent(content) || isLocalVersion(content);
        }

        private static  Container versionFirst(Container rc, File versionDirectory, 
                string filterFormsetId, string filterCompatibility) {

            Container result = rc;
            FormsetVersion version = new FormsetVersion(versionDirectory.getName());
            // The compatibility filter is checked once for the whole version folder, before any of
            // its formset folders are listed.
            if (filterCompatibility == null || java.lang.String.instancehelper_equals(filterCompatibility, 
                                                                            version.getCompatibility())) 
            {
                foreach (File formsetDirectory in versionDirectory.listFiles(CONTENT_FILTER))
                {
                    var formsetId = formsetDirectory.getName();
                    if (filterFormsetId == null || java.lang.String.instancehelper_equals(filterFormsetId, formsetId)) {
                        // Only this version-first path can create OldCompatibility loaders;
                        // formsetFirst always creates plain loaders.
                        var oldStyleVersion = FormsetVersion.isOldCompatability(versionDirectory.getName());
                        FormsetLoader loader = !oldStyleVersion ?
                                                  new FormsetLoader(formsetId, version, formsetDirectory):
                                                  new FormsetLoader.OldCompatibility(formsetId, version, formsetDirectory);
                        result = result.add(loader);
                    }
                }
            }
            return result;
        }


        private static  Container formsetFirst(Container rc, File formsetDirectory, 
                string filterFormsetId, 
                string filterCompatibility) {

            Container result = rc;
            string formsetId = formsetDirectory.getName();
            // Here the formset filter is applied once to the outer folder, whereas versionFirst
            // checks it against each inner folder name.
            if (filterFormsetId == null || java.lang.String.instancehelper_equals(filterFormsetId, formsetId)) {            
                foreach(File versionDirectory in formsetDirectory.listFiles(CONTENT_FILTER))
                {
                    FormsetVersion version = new FormsetVersion(versionDirectory.getName());
                    if (filterCompatibility == null ||
                            java.lang.String.instancehelper_equals(filterCompatibility, version.getCompatibility())) {
                        result = result.add(new FormsetLoader(formsetId, version, versionDirectory));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Any folder name beginning with the characters '20' is treated as a version folder.
        /// </summary>
        private static bool isNewVersion(string content) 
        {
            return java.lang.String.instancehelper_startsWith(content, "20");
        }

        private static bool isVersionFirstTestContent(string content) 
        {
            return  java.lang.String.instancehelper_equals(content, "fps.test") ||
                java.lang.String.instancehelper_equals(content, "fps2.test") ||
                java.lang.String.instancehelper_equals(content, "multiversion") ||
                java.lang.String.instancehelper_equals(content, "multiversion2");
        }

        private static bool isLocalVersion(string content) 
        {
            return java.lang.String.instancehelper_equals(content, "local");
        }

        public override String toString() 
        {
            return new java.lang.StringBuilder().append("[").append(getId()).append(", ").append(version).
                append(", ").append(directory).append("]").toString();
        }

        /// <summary>
        /// Builds a fresh locator for one formset id without touching any shared map. The first
        /// sorted loader seeds it through the loading constructor, and the remaining loaders are
        /// loaded in sorted order. Returns null when no folder matches the id.
        /// </summary>
        internal static FormsetLocator checkUpdatedFormset(File baseDirectory, string formsetId) 
        {
            FormsetLocator loader = null;
            Container allLoaders = gatherAndSortLoaders(baseDirectory, formsetId, null);
            if (!allLoaders.isEmpty()) 
            {
                loader = new FormsetLocator((FormsetLoader) allLoaders.get(0));
                for (int i = 1; i < allLoaders.size(); i++) 
                {
                    FormsetLoader nextLoader = (FormsetLoader) allLoaders.get(i);
                    loader.load(nextLoader);
                }
            }
            return loader;
        }

    }
}
