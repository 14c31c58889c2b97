/*
** com.intuit.cg.fs.fps.repository.ServiceFormsetRepository
*/
////2345678901234567890123456789012345678901234567890123456789012345678901234567890
using System.Runtime.CompilerServices;
using System.Threading;
using java.io;
using java.util.concurrent;
using java.util.concurrent.locks;
using com.intuit.services.fs.common.exception;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.appconfig;
using com.intuit.cg.fs.fps.ml.blockedcontents;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.template;


namespace com.intuit.cg.fs.fps.repository
{
    /// <summary>
    /// Keeps an in-memory index of formset locators built from a root directory, plus two optional
    /// XML documents read from that same directory: the application configuration and the
    /// blocked-contents list. Most lookups first call checkContent, which lets one caller per check
    /// interval rescan the directory with FormsetLoader.updateLocators and reload either XML file
    /// if it is newer on disk than the loaded copy. The interval comes from a system property, with
    /// a default of 30000 ms. The constructor checks the directory and does a full first load, so
    /// lookups work before the first interval passes. The locator map, the two volatile documents
    /// and the last-check time are shared by all callers of one instance.
    /// </summary>
    public class ServiceFormsetRepository : FormsetRepository
    {
        /// <summary>
        /// Formset locators keyed by formset id and cast to FormsetLocator on read;
        /// FormsetLoader.updateLocators updates this map in place on each rescan.
        /// </summary>
        private readonly ConcurrentHashMap formsetLocators;

        /// <summary>
        /// Guards the read-compare-update of lastContentCheckTime, so that only one caller per
        /// interval is told to rescan.
        /// </summary>
        private readonly ReentrantLock lastContentCheckLock;

        /// <summary>
        /// Wall-clock milliseconds of the last rescan, read and written through Interlocked so the
        /// 64-bit value is never read half-written.
        /// </summary>
        private long lastContentCheckTime;

        /// <summary>
        /// Boxed fallback interval, used when the system property is absent; the static constructor
        /// sets it.
        /// </summary>
        public static java.lang.Integer DEFAULT_CONTENT_CHECK_INTERVAL;

        /// <summary>
        /// System property holding the rescan interval in milliseconds, since it is compared with a
        /// difference of currentTimeMillis values.
        /// </summary>
        public const string FPS_CONTENT_CHECK_INTERVAL = "fps.content.check.interval";
        private const string APP_REPOSITORY_CONFIG_FILE_NAME = "applicationSpecificRepositories.xml";
        private const string BLOCKED_CONTENTS_FILE_NAME = "blockedContents.xml";

        /// <summary>
        /// Volatile so readers see the reference last assigned by the synchronized update methods;
        /// null means no file has been loaded.
        /// </summary>
        private volatile AcmlRoot applicationConfig;
        private volatile BcmlRoot blockedContents;

        private readonly File rootDir;

        /// <exception cref="com.intuit.services.fs.common.exception.SystemException"></exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceFormsetRepository(File rootDir)
        {
            lastContentCheckLock = new ReentrantLock();
            Interlocked.Exchange(ref lastContentCheckTime, 0L);
            applicationConfig = null;
            blockedContents = null;
            // A null File or a path that is not a directory fails at once with SystemException,
            // naming the path or "null".
            if ((rootDir == null) || !rootDir.isDirectory())
            {
                throw new SystemException("FormsetRepository must be initialized with a valid directory: " + (rootDir != null ? rootDir.getAbsolutePath() : "null"));
            }
            this.rootDir = rootDir;
            formsetLocators = new ConcurrentHashMap();
            // The time is stamped before the first load, so a lookup within the first interval
            // does not load everything a second time.
            Interlocked.Exchange(ref lastContentCheckTime, java.lang.System.currentTimeMillis());
            FormsetLoader.updateLocators(rootDir, formsetLocators);
            updateApplicationConfigurationML();
            // Still null here means the file was missing or could not be read or parsed; the
            // repository then works without it.
            if (applicationConfig == null)
            {
                logMessage("No ApplicationConfigurationML file, assuming all app-specific forms are in the repository").info();
            }
            updateBlockedContentsML();
            if (blockedContents == null)
            {
                logMessage("No BlockedContentsML file, assuming no blocked contents").info();
            }
        }

        /// <summary>
        /// Synchronized, so the constructor and a rescanning caller cannot interleave reads of the
        /// same file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        private void updateApplicationConfigurationML()
        {
            // Starts from the current document, so a missing file, an unchanged file or a failed
            // parse keeps the previous one; a deleted file does not clear an already loaded
            // config.
            com.intuit.cg.fs.fps.ml.appconfig.AcmlRoot obj = applicationConfig;
            global::java.io.File file = new global::java.io.File(rootDir, APP_REPOSITORY_CONFIG_FILE_NAME);
            if (file.exists())
            {
                // Reloads only when nothing is loaded or the file's modification time is later
                // than the one recorded at the last load, which create receives as its third
                // argument.
                if (applicationConfig == null || file.lastModified() > applicationConfig.getLastModified())
                {
                    try
                    {
                        global::java.io.FileInputStream fileInputStream = new global::java.io.FileInputStream(file);
                        try
                        {
                            obj = com.intuit.cg.fs.fps.ml.appconfig.AcmlRoot.create(fileInputStream, rootDir.getAbsolutePath(), file.lastModified());
                        }
                        finally
                        {
                            // Closed in finally, so a parse failure does not leak the stream
                            // before the catch blocks run.
                            fileInputStream.close();
                        }
                    }
                    catch (global::java.io.IOException ex)
                    {
                        // Read errors are logged and not rethrown; obj still holds the previous
                        // document, which stays in place.
                        logMessage(new global::java.lang.StringBuilder().append("IOException trying to read ApplicationConfigurationML file: ").append(file.getAbsolutePath()).toString()).exception(ex).error();
                    }
                    catch (DomainException ex)
                    {
                        logMessage(new global::java.lang.StringBuilder().append("DomainException trying to read ApplicationConfigurationML file: ").append(file.getAbsolutePath()).toString()).exception(ex).error();
                    }
                }
            }
            // The result is published through the volatile field, where readers who do not take
            // this method's lock can see it.
            applicationConfig = obj;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        private void updateBlockedContentsML()
        {
            // Same keep-previous rule as for the application config: obj stays the old document
            // unless a newer file parses.
            com.intuit.cg.fs.fps.ml.blockedcontents.BcmlRoot obj = blockedContents;
            global::java.io.File file = new global::java.io.File(rootDir, BLOCKED_CONTENTS_FILE_NAME);
            if (file.exists())
            {
                // Compares against the modification time stored in the loaded BcmlRoot, passed to
                // create as its second argument.
                if (blockedContents == null || file.lastModified() > blockedContents.getLastModified())
                {
                    try
                    {
                        global::java.io.FileInputStream fileInputStream = new global::java.io.FileInputStream(file);
                        try
                        {
                            obj = com.intuit.cg.fs.fps.ml.blockedcontents.BcmlRoot.create(fileInputStream, file.lastModified());
                            logMessage(new global::java.lang.StringBuilder().append(file.getAbsolutePath()).append(" with timestamp ").append(new global::java.text.SimpleDateFormat().format(new global::java.util.Date(file.lastModified()))).append(" loaded").toString()).info();
                        }
                        finally
                        {
                            fileInputStream.close();
                        }
                    }
                    catch (global::java.lang.Exception ex)
                    {
                        // Any Java exception from opening or parsing is caught and only its
                        // message is logged; the previous blocked list stays active.
                        logMessage(new global::java.lang.StringBuilder().append(ex.getMessage()).append(" received while processing ").append(file.getAbsolutePath()).toString()).error();
                    }
                }
            }
            blockedContents = obj;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkContent()
        {
            // Callers that lose the interval check skip the rescan and read whatever state is
            // current, so most lookups pay only a lock and a clock read.
            if (shouldCheckContent())
            {
                FormsetLoader.updateLocators(rootDir, formsetLocators);
                updateApplicationConfigurationML();
                updateBlockedContentsML();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool shouldCheckContent()
        {
            lastContentCheckLock.@lock();
            try
            {
                // Example with a 30000 ms interval: last check at 1,000,000 and now 1,030,001
                // gives 30001 > 30000, so this caller rescans; at 1,030,000 the difference equals
                // the interval and the check is skipped.
                int num = java.lang.System.currentTimeMillis() - Interlocked.Read(ref lastContentCheckTime) > getHowOftenToCheckContent() ? 1 : 0;
                if (num != 0)
                {
                    // Updated while the lock is held, so concurrent callers then compare against
                    // the new time and get false.
                    Interlocked.Exchange(ref lastContentCheckTime, java.lang.System.currentTimeMillis());
                }
                return num != 0;
            }
            finally
            {
                lastContentCheckLock.unlock();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long getHowOftenToCheckContent()
        {
            // Integer.getInteger returns the default when the property is missing or is not a
            // valid integer, so a bad setting falls back to 30000.
            return global::java.lang.Integer.getInteger(FPS_CONTENT_CHECK_INTERVAL, DEFAULT_CONTENT_CHECK_INTERVAL).longValue();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual AcmlRoot getApplicationConfigurationML()
        {
            checkContent();
            return applicationConfig;
        }

        /// <summary>
        /// A null string becomes a null File, so the main constructor throws SystemException
        /// instead of this one throwing on new File.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceFormsetRepository(string rootDir) : this((rootDir != null) ? new File(rootDir) : null)
        {
        }

        public virtual File getRootDir()
        {
            return rootDir;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string[] getFormsetIds()
        {
            checkContent();
            global::java.util.Set set = formsetLocators.keySet();
            // The ids are copied into an array and sorted, so callers get a stable order and no
            // view of the live map.
            string[] array = (string[])set.toArray(new string[set.size()]);
            global::java.util.Arrays.sort(array);
            return array;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override global::java.lang.Iterable getFormsets()
        {
            checkContent();
            global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
            global::java.util.Iterator iterator = formsetLocators.values().iterator();
            while (iterator.hasNext())
            {
                com.intuit.cg.fs.fps.repository.FormsetLocator elem = (com.intuit.cg.fs.fps.repository.FormsetLocator)iterator.next();
                com.intuit.cg.fs.fps.template.FormsetTemplate formset = elem.getFormset();
                // Locators that return no formset are left out; the sort uses FormsetTemplate's
                // natural ordering.
                if (formset != null)
                {
                    arrayList.add(formset);
                }
            }
            global::java.util.Collections.sort(arrayList);
            return arrayList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override global::java.lang.Iterable getFormsets(string interfaceVersion)
        {
            checkContent();
            global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
            global::java.util.Iterator iterator = formsetLocators.values().iterator();
            while (iterator.hasNext())
            {
                com.intuit.cg.fs.fps.repository.FormsetLocator elem = (com.intuit.cg.fs.fps.repository.FormsetLocator)iterator.next();
                // Same as getFormsets(), but each locator returns its formset for the given
                // interface version, and those with none are skipped.
                com.intuit.cg.fs.fps.template.FormsetTemplate formset = elem.getFormset(interfaceVersion);
                if (formset != null)
                {
                    arrayList.add(formset);
                }
            }
            global::java.util.Collections.sort(arrayList);
            return arrayList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual global::java.lang.Iterable getVersions(string formsetId)
        {
            checkContent();
            // An unknown formset id gives null, not an empty iterable.
            global::java.lang.Iterable iterable = null;
            com.intuit.cg.fs.fps.repository.FormsetLocator formsetLocator = (com.intuit.cg.fs.fps.repository.FormsetLocator)formsetLocators.get(formsetId);
            if (formsetLocator != null)
            {
                iterable = formsetLocator.getVersions();
            }
            return iterable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override com.intuit.cg.fs.fps.template.FormsetTemplate getFormset(string formsetId)
        {
            checkContent();
            com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate = null;
            com.intuit.cg.fs.fps.repository.FormsetLocator formsetLocator = (com.intuit.cg.fs.fps.repository.FormsetLocator)formsetLocators.get(formsetId);
            if (formsetLocator != null)
            {
                formsetTemplate = formsetLocator.getFormset();
            }
            return formsetTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override com.intuit.cg.fs.fps.template.FormsetTemplate getFormset(string formsetId, string compatibility)
        {
            checkContent();
            com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate = null;
            com.intuit.cg.fs.fps.repository.FormsetLocator formsetLocator = (com.intuit.cg.fs.fps.repository.FormsetLocator)formsetLocators.get(formsetId);
            if (formsetLocator != null)
            {
                // A null or empty compatibility falls back to the locator's default formset; any
                // other value asks for that version.
                formsetTemplate = ((compatibility == null || global::java.lang.String.instancehelper_isEmpty(compatibility)) ? formsetLocator.getFormset() : formsetLocator.getFormset(compatibility));
            }
            return formsetTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void checkFormset(string formsetId, string compatibility)
        {
            // Reads the current map without calling checkContent. An unknown id passes silently;
            // only a known id with no content for the version throws.
            com.intuit.cg.fs.fps.repository.FormsetLocator formsetLocator = (com.intuit.cg.fs.fps.repository.FormsetLocator)formsetLocators.get(formsetId);
            if (formsetLocator != null)
            {
                com.intuit.cg.fs.fps.template.FormsetTemplate formset = formsetLocator.getFormset(compatibility);
                if (formset == null)
                {
                    throw new global::com.intuit.cg.fs.fps.exception.UnsupportedContentVersionException("Could not locate content for formset " + formsetId + " with version " + compatibility);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily getApplicationFamilyForApplication(string appId)
        {
            com.intuit.cg.fs.fps.ml.appconfig.AcmlRoot acmlRoot = getApplicationConfigurationML();
            // Goes through getApplicationConfigurationML, so it can trigger a rescan; it gives
            // null when no config is loaded or appId is null.
            com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily acmlApplicationFamily = ((acmlRoot == null || appId == null) ? null : acmlRoot.getApplicationFamilyForApplication(appId));
            return acmlApplicationFamily;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual BcmlRoot getBlockedContentsML()
        {
            checkContent();
            return blockedContents;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void checkForBlockedContent(PlmlRoot plRoot, FmlRoot fmlRoot)
        {
            // Reads the field directly without checkContent, and does nothing when no
            // blocked-contents file is loaded.
            if (blockedContents == null)
            {
                return;
            }
            global::java.util.Iterator iterator = plRoot.getChildren().iterator();
            while (iterator.hasNext())
            {
                com.intuit.cg.fs.fps.ml.printlist.PlmlElement plmlElement = (com.intuit.cg.fs.fps.ml.printlist.PlmlElement)iterator.next();
                // Only print-list children tagged "formset" are checked; all other tags are
                // skipped.
                if (!global::java.lang.String.instancehelper_equals("formset", plmlElement.getTagName()))
                {
                    continue;
                }
                // The print-list element's full id finds the matching FML formset; ids with no FML
                // formset are skipped.
                com.intuit.cg.fs.fps.ml.form.FmlFormset formset = fmlRoot.getFormset(plmlElement.getFullId());
                if (formset != null)
                {
                    // The formset's CID implementation version is wrapped in FormsetVersion, and
                    // the blocked-contents document decides what a match does.
                    blockedContents.checkForBlockedContent(formset.getId(), new FormsetVersion(formset.getCidImplementationVersion()));
                }
            }
        }

        static ServiceFormsetRepository()
        {
            // 30000 ms, a rescan at most every 30 seconds unless the system property overrides it.
            DEFAULT_CONTENT_CHECK_INTERVAL = new java.lang.Integer(30000);
        }
    }
}
