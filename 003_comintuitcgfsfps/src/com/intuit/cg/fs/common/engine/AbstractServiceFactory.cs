/*
 * Scans a document directory for content versions, keeps them in a sorted cache, and reports them
 * as arrays or as XML DOM documents. Subclasses decide which files count as content and build a
 * ContentVersion from each one. They also supply sub-content details and the name of the system
 * property that sets the rescan interval. Each version query first calls getSupportedListFromDisk,
 * which rebuilds the cache when it is empty or older than that interval, and then walks the cached
 * set in its sort order. Host name and address are resolved once per process and fall back to
 * "Unknown".
 */
namespace com.intuit.cg.fs.common.engine {
    using System.Runtime.CompilerServices;
    using global::java.io;
    using global::java.lang;
    using global::java.net;
    using global::java.util;
    using global::org.w3c.dom;


    public abstract class AbstractServiceFactory : global::java.lang.Object {
        /// <summary>
        /// Names a system property whose value, in milliseconds, overrides the rescan interval in
        /// getHowOftenToCheckForNewerContentImplementation.
        /// </summary>
        public abstract string getCheckForNewContentProperty();
        public abstract string getServiceVersion();
        /// <summary>
        /// The shown callers pass a content version's compatibility version here.
        /// </summary>
        protected internal abstract SubContentVersion[] getSubContentVersions(string str);
        public abstract bool isSupportedContent(File f);
        public abstract ContentVersion createVersion(File f);

        public const string ATTR_COMPATIBILITY_VERSION = "compatibilityVersion";
        /// <summary>
        /// Default rescan interval in milliseconds (30 seconds), because it is compared against
        /// differences of System.currentTimeMillis().
        /// </summary>
        public const long DEFAULT_HOW_OFTEN_TO_CHECK_FOR_NEWER_CONTENT_IMPLEMENTATION = (long) 30000;
        /// <summary>
        /// Stays null until the first scan. After that each rescan replaces it with a new set
        /// rather than changing it in place. The TreeSet orders entries by the versions' own
        /// comparison, so entries that compare equal keep only one copy.
        /// </summary>
        private SortedSet supportedVersions;
        private long lastTimeCheckedContent = (long) 0;
        private static string hostName = "Unknown";
        private static string hostAddress = "Unknown";
        private readonly string documentPath;
        private readonly string serviceImplementationVersion;

        /// <summary>
        /// Runs once per process. If the local host cannot be resolved, both static fields keep
        /// "Unknown".
        /// </summary>
        static AbstractServiceFactory() {
            try
            {
                InetAddress localhost = InetAddress.getLocalHost();
                hostName = localhost.getHostName();
                hostAddress = localhost.getHostAddress();
            }
            catch (UnknownHostException)
            {
            }
        }

        /// <summary>
        /// The directory is checked only here; later scans assume it still exists. The
        /// implementation version argument is stored without any check.
        /// </summary>
        public AbstractServiceFactory(string documentPath, string siv) : base() {
            this.supportedVersions = null;
            this.lastTimeCheckedContent = (long) 0;
            if (documentPath == null)
            {
                throw new global::com.intuit.services.fs.common.exception.SystemException(
                          "Document path cannot be null");
            }
            // A path that does not exist also fails isDirectory, so it gets the same exception.
            if (!new File(documentPath).isDirectory())
            {
                throw new global::com.intuit.services.fs.common.exception.SystemException(
                          new StringBuilder().append(
                              "Document path is not a directory: ").append(
                              documentPath).
                              toString());
            }
            this.documentPath = documentPath;
            this.serviceImplementationVersion = siv;
        }

        public virtual string getServiceImplementationVersion() {
            return this.serviceImplementationVersion;
        }

        public virtual string getHostName() {
            return hostName;
        }

        public virtual string gethostAddress() {
            return hostAddress;
        }

        /// <summary>
        /// A null maxVersion returns the whole cache. Otherwise it keeps each version whose
        /// implementation string is at or below maxVersion by ordinal, character-by-character
        /// comparison (not numeric), and preserves the set's order.
        /// </summary>
        public virtual ContentVersion[] getSupportedContentVersionsArray(string maxVersion) {
            getSupportedListFromDisk();
            if (maxVersion == null)
            {
                return (ContentVersion[]) supportedVersions.toArray(
                           new ContentVersion[
                               supportedVersions.size()]);
            }
            LinkedList linkedlist = new LinkedList();
            Iterator iterator = supportedVersions.iterator();
            while (iterator.hasNext())
            {
                ContentVersion contentversion =
                    (ContentVersion) iterator.next();
                if (string.CompareOrdinal(contentversion.
                        getImplementation(), maxVersion) <= 0)
                {
                    linkedlist.add(contentversion);
                }
            }
            return (ContentVersion[]) linkedlist.toArray(
                       new ContentVersion[
                           linkedlist.size()]);
        }

        public virtual Document getSupportedContentVersions(string maxVersion) {
            Document document;
            // Any exception while creating the DOM makes this method return null instead of
            // throwing.
            try
            {
                document = DomUtil.getDocument((InputStream) null);
            }
            catch (Exception)
            {
                return null;
            }
            // The result has a root "Versions" element carrying host attributes, one "service"
            // child, then one "content" child per version allowed by maxVersion.
            Element element = document.createElement("Versions");
            Element element1 = document.createElement("service");
            element1.setAttribute("apiVersion",
                                  getServiceVersion());
            element1.setAttribute("implementationVersion",
                                  getServiceImplementationVersion());
            element.setAttribute("hostName",
                                 getHostName());
            element.setAttribute("hostAddress",
                                 gethostAddress());
            element.appendChild(element1);
            document.appendChild(element);
            ContentVersion[] acontentversion =
                getSupportedContentVersionsArray(maxVersion);
            int i = acontentversion.Length;
            for (int j = 0; j < i; j++)
            {
                ContentVersion contentversion =
                    acontentversion[j];
                Element element2 = document.createElement("content");
                element2.setAttribute(
                    "compatibilityVersion",
                    contentversion.
                        getCompatibilityVersion());
                // The content element's apiVersion attribute is set from the compatibility version
                // as well.
                element2.setAttribute(
                    "apiVersion",
                    contentversion.
                        getCompatibilityVersion());
                element2.setAttribute(
                    "implementationVersion",
                    contentversion.
                        getImplementation());
                element.appendChild(element2);
            }
            return document;
        }

        /// <summary>
        /// Returns the last match in set order, which is the highest-sorted version with this
        /// compatibility version, or null if none matches. string.Equals also matches a null ccv
        /// against a null compatibility version.
        /// </summary>
        public virtual ContentVersion getLatestSupportedContentImplementation(string ccv) {
            getSupportedListFromDisk();
            ContentVersion contentversion = null;
            Iterator iterator = supportedVersions.iterator();
            while (iterator.hasNext())
            {
                ContentVersion contentversion1 =
                    (ContentVersion) iterator.next();
                if (string.Equals(contentversion1.getCompatibilityVersion(), ccv))
                {
                    contentversion = contentversion1;
                }
            }
            return contentversion;
        }

        /// <summary>
        /// Synchronized on the instance, so two concurrent callers cannot rescan the directory at
        /// the same time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void getSupportedListFromDisk() {
            // A rescan happens on first use, or once the interval has passed since the last scan.
            if (supportedVersions == null || shouldCheckForNewContent())
            {
                SortedSet sortedset = new TreeSet();
                // Looks only at the directory's direct entries; it does not descend into
                // subdirectories.
                File[] afile = new File(getDocumentPath()).listFiles();
                int i = afile.Length;
                for (int j = 0; j < i; j++)
                {
                    File file = afile[j];
                    if (!isSupportedContent(file))
                    {
                        continue;
                    }
                    // A version equal to one already in the set is not added again.
                    sortedset.add(createVersion(file));
                }
                supportedVersions = sortedset;
                // The timestamp is taken after the scan finishes, so the interval is measured from
                // the end of the scan.
                lastTimeCheckedContent = System.currentTimeMillis();
            }
        }

        private bool shouldCheckForNewContent() {
            // Example: with a 30000 interval and a last check at 1,000,000 ms, a call at 1,030,001
            // gives 30001 > 30000 and rescans, but a call at 1,030,000 does not.
            return System.currentTimeMillis() - lastTimeCheckedContent > getHowOftenToCheckForNewerContentImplementation();
        }

        public virtual string getDocumentPath() {
            return documentPath;
        }

        /// <summary>
        /// The property value is parsed as an int of milliseconds, so "5000" gives 5000. An empty,
        /// missing or non-numeric value gives the default. A negative value makes every call
        /// rescan, because any elapsed time is greater than it.
        /// </summary>
        public virtual long getHowOftenToCheckForNewerContentImplementation() {
            string s = System.getProperty(
                           getCheckForNewContentProperty());
            if (s != null && s.Length > 0)
            {
                try
                {
                    return Integer.parseInt(s);
                }
                catch (NumberFormatException)
                {
                    return AbstractServiceFactory.DEFAULT_HOW_OFTEN_TO_CHECK_FOR_NEWER_CONTENT_IMPLEMENTATION;
                }
            }
            else
            {
                return AbstractServiceFactory.DEFAULT_HOW_OFTEN_TO_CHECK_FOR_NEWER_CONTENT_IMPLEMENTATION;
            }
        }

        public virtual ContentVersion getLatestSupportedContentVersion(string maxVersion) {
            getSupportedListFromDisk();
            // An empty directory scan gives null, whatever maxVersion is.
            if (supportedVersions.size() == 0)
            {
                return null;
            }
            if (maxVersion == null)
            {
                // With no limit the greatest version is the set's last element.
                object obj = supportedVersions.last();
                return (ContentVersion) obj;
            }
            ContentVersion contentversion = null;
            Iterator iterator = supportedVersions.iterator();
            while (iterator.hasNext())
            {
                ContentVersion contentversion1 =
                    (ContentVersion) iterator.next();
                // Keeps overwriting the match, so it ends with the highest-sorted version not
                // above maxVersion by ordinal string comparison.
                if (string.CompareOrdinal(contentversion1.
                        getImplementation(), maxVersion) <= 0)
                {
                    contentversion = contentversion1;
                }
            }
            return contentversion;
        }

        /// <summary>
        /// A null argument lists every cached version. Otherwise it lists only the latest version
        /// for that compatibility version, and each listed version gets its "subcontent" children.
        /// </summary>
        public virtual Document getSupportedContentVersionDetails(string contentCompatibilityVersion) {
            Document document;
            try
            {
                document = DomUtil.getDocument((InputStream) null);
            }
            catch (Exception)
            {
                return null;
            }
            Element element = document.createElement("Versions");
            Element element1 = document.createElement("service");
            element1.setAttribute("apiVersion",
                                  getServiceVersion());
            element1.setAttribute(
                "implementationVersion", serviceImplementationVersion);
            // Reads the static fields directly, so subclass overrides of getHostName or
            // gethostAddress do not affect this document, unlike getSupportedContentVersions.
            element.setAttribute("hostName", hostName);
            element.setAttribute(
                "hostAddress", hostAddress);
            element.appendChild(element1);
            document.appendChild(element);
            // This lookup runs even when the argument is null, and its result is then replaced.
            // Because the lookup runs first, the cache is always loaded before either path.
            ContentVersion[] acontentversion = new ContentVersion[] {
                getLatestSupportedContentImplementation(
                    contentCompatibilityVersion)
            };
            if (contentCompatibilityVersion == null)
            {
                acontentversion = getSupportedContentVersionsArray(null);
            }
            ContentVersion[] acontentversion1 = acontentversion;
            int i = acontentversion1.Length;
            for (int j = 0; j < i; j++)
            {
                ContentVersion contentversion =
                    acontentversion1[j];
                // The element is created before the null check; when the entry is null, the
                // element is simply never appended.
                Element element2 = document.createElement("content");
                // A null entry here means no version matched the requested compatibility version,
                // so the document has no content child.
                if (contentversion == null)
                {
                    continue;
                }
                element2.setAttribute(
                    "compatibilityVersion",
                    contentversion.
                        getCompatibilityVersion());
                element2.setAttribute(
                    "apiVersion",
                    contentversion.
                        getCompatibilityVersion());
                element2.setAttribute(
                    "implementationVersion",
                    contentversion.
                        getImplementation());
                // Sub-content is looked up again by compatibility version; null entries in the
                // returned array are skipped.
                SubContentVersion[] asubcontentversion =
                    getSubContentVersions(contentversion.
                        getCompatibilityVersion());
                int l = asubcontentversion.Length;
                for (int i1 = 0; i1 < l; i1++)
                {
                    SubContentVersion subcontentversion =
                        asubcontentversion[i1];
                    Element element3 = document.createElement(
                                           "subcontent");
                    if (subcontentversion != null && element3 != null)
                    {
                        element3.setAttribute(
                            "id", subcontentversion.getId());
                        element3.setAttribute(
                            "fstVersion", subcontentversion.getFstVersion());
                        element3.setAttribute(
                            "implementationVersion", subcontentversion.getImplementationVersion());
                        element2.appendChild(
                            element3);
                    }
                }
                element.appendChild(element2);
            }
            return document;
        }

        /// <summary>
        /// The no-argument overloads pass null, which means no upper limit, or all versions in the
        /// details case.
        /// </summary>
        public virtual Document getSupportedContentVersions() {
            return getSupportedContentVersions((string) null);
        }

        public virtual Document getSupportedContentVersionDetails() {
            return getSupportedContentVersionDetails((string) null);
        }

        public virtual ContentVersion[] getSupportedContentVersionsArray() {
            return getSupportedContentVersionsArray((string) null);
        }

        public virtual ContentVersion getLatestSupportedContentVersion() {
            return getLatestSupportedContentVersion((string) null);
        }
    }
}
