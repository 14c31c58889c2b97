/*
 * Keeps one shared, size-limited cache of FormDetail objects keyed by each form's cache key, and
 * builds a missing entry from a local directory, a local PDF file or, failing both, a remote
 * reference. getFormDetail is the single entry point: under a lock on formLoadingLock it checks
 * the cache, marks a key as loading or waits for another thread that is loading it, then builds
 * the detail outside the lock and stores it. Because formLoadingLock is both the monitor for every
 * cache access and the set of keys in flight, each loader must remove its key and call notifyAll
 * in the finally block so that waiting threads wake up. Load failures are recorded as error events
 * in the journal and the caller gets null.
 */
namespace com.intuit.cg.fs.fps.repository
{
    using java.lang;
    using java.io;
    using com.belvolio.text.pdf;
    using com.intuit.services.fs.common.exception;

    public sealed class FormDetailLRU : global::java.lang.Object
    {
        /// <summary>
        /// Entry limit read from fps.form.cache.size; other code in the assembly reads it only
        /// through accessMaxSize.
        /// </summary>
        private readonly int maxSize;
        private static global::com.intuit.cg.fs.fps.FPSLogger logger;
        private readonly global::java.util.Map formDetailCache;
        /// <summary>
        /// Serves two roles: it is the monitor that guards formDetailCache and itself, and its
        /// contents are the cache keys that some thread is loading right now.
        /// </summary>
        private readonly global::java.util.Set formLoadingLock;

        private static readonly global::com.intuit.cg.fs.fps.repository.FormDetailLRU FORM_DETAIL_LRU;

        public static readonly int MAX_FORM_LOADING_WAIT_MS;
        public static readonly int MAX_FORM_DETAIL_CACHE_SIZE;

        private const int DEFAULT_CACHE_SIZE = 2000;
        private const int MIN_WAIT = 30000;

        public const string FORM_INFO_ML_FILE = "formInfo.xml";
        public const string PRINT_FORMAT_ML_FILE = "printFormat.xml";

        /// <summary>
        /// The order matters: logger must be set before maxFormDetailCacheSize runs because that
        /// method logs, and the singleton must be built after MAX_FORM_DETAIL_CACHE_SIZE is known.
        /// </summary>
        static FormDetailLRU()
        {
            logger = global::com.intuit.cg.fs.fps.FPSLogger.getLogger(ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.repository.FormDetailLRU>.Value);
            // A waiting thread gives up after both reference timeouts plus 30 s; for example,
            // timeouts of 5000 and 10000 ms give a 45000 ms limit.
            MAX_FORM_LOADING_WAIT_MS = (global::com.intuit.cg.fs.fps.repository.ReferenceResolver.REF_CONNECT_TIMEOUT + global::com.intuit.cg.fs.fps.repository.ReferenceResolver.REF_READ_TIMEOUT) + MIN_WAIT;
            MAX_FORM_DETAIL_CACHE_SIZE = maxFormDetailCacheSize();
            FORM_DETAIL_LRU = new global::com.intuit.cg.fs.fps.repository.FormDetailLRU(MAX_FORM_DETAIL_CACHE_SIZE);
        }

        public static FormDetailLRU getInstance()
        {
            return FORM_DETAIL_LRU;
        }

        /// <summary>
        /// Returns null when formBase is null, when loading fails, or when every source yields
        /// nothing. Only forms with a valid cache key take part in caching and in the loading
        /// handshake; other forms are loaded on every call.
        /// </summary>
        public FormDetail getFormDetail(FormBase formBase)
        {
            FormDetail result = null;

            if (formBase != null)
            {
                string cacheKey = null;

                try
                {
                    if (formBase.isValidFormDetailLRUCacheKey())
                    {
                        cacheKey = formBase.getFormDetailLRUCacheKey();

                        // The lookup and the loading mark happen in one locked step, so two
                        // threads cannot both see a miss and both claim the key.
                        lock(formLoadingLock)
                        {
                            result = (FormDetail) formDetailCache.get(cacheKey);
                        
                            if (result == null)
                            {
                                // Check the form is currently loading on a different thread
                                if (!formLoadingLock.contains(cacheKey))
                                {
                                    // else the form is not currently loading
                                    // Mark the form as beeing 'loaded in a thread'
                                    formLoadingLock.add(cacheKey);
                                }
                                else
                                {
                                    // the form is already loading in another thread,
                                    // so wait until the form is loaded or a timeout is trigger
                                    long waitStart = System.currentTimeMillis();

                                    // The loop ends when the loader removes the key or the time
                                    // limit passes. wait releases the monitor, so the loader can
                                    // take the lock to store its result and remove the key.
                                    while(formLoadingLock.contains(cacheKey)
                                            && ((System.currentTimeMillis() - waitStart) < MAX_FORM_LOADING_WAIT_MS)) {
                                        try 
                                        {
                                            // An interrupt is only logged; the loop checks the
                                            // elapsed time again and may wait once more.
                                            global::java.lang.Object.instancehelper_wait(formLoadingLock, MAX_FORM_LOADING_WAIT_MS);
                                        }
                                        catch(InterruptedException)
                                        {
                                            logger.info("Wait for form interrupted.");
                                        }
                                    }

                                    // After waiting, the entry may still be missing if the other
                                    // thread failed or timed out. In that case this thread goes on
                                    // to load the form itself below.
                                    result = (FormDetail)formDetailCache.get(cacheKey);

                                    if (result == null)
                                    {
                                        logger.error("getFormDetail waited " 
                                                + (System.currentTimeMillis() - waitStart) 
                                                + "ms for form " + formBase.getId() + " to load from " + formBase.getRef() + " and it never did");
                                    }
                                }
                            }
                        }
                    }

                    // Runs outside the lock, so slow file or network loading does not block
                    // lookups of other forms.
                    if (result == null)
                    {                    
                        string referenceUrl = formBase.getRef();
    
                        // An empty or missing ref cannot be resolved at all, so the
                        // DomainException goes straight to the journal handler below.
                        if (referenceUrl == null || referenceUrl.Length == 0) 
                        {
                            throw new DomainException("FormDetailLRU:getFormDetail invalid ref=" + referenceUrl + " form form " + formBase.getId());
                        }
    
                        // A missing file, or a file whose PDF could not be parsed, yields null
                        // here and falls through to the remote path.
                        result = getFormDetailFromFile(formBase);
    
                        if (result == null)
                        {
                            if (logger.isInfoEnabled()) {
                                logger.info("FormDetalLRU: creating form detail from URL: " 
                                        + referenceUrl
                                        );
                            }
    
                            result = getUrlPDF(formBase);
                        }
    
                        // Only successful results are stored; a failure leaves no entry, so the
                        // next call tries again.
                        if (result != null && formBase.isValidFormDetailLRUCacheKey()) 
                        {
                            lock(formLoadingLock)
                            {
                                formDetailCache.put(cacheKey, result);
                            }
                        }
                    }
                } catch(DomainException de) {
                    // The DomainException is turned into a journal event and not rethrown, so the
                    // caller only sees a null result.
                    com.intuit.cg.fs.fps.journal.EventJournal.addEvent(new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, formBase.getFullId().toString()
                        + ": Unable to get form detail. Reason: " + de.getMessage()).inResponse(true).loggable(true).generate());
                } catch(RuntimeException re) {
                    // The full stack trace is written to an in-memory buffer so it can be included
                    // in the journal message.
                    ByteArrayOutputStream traceBytes = new ByteArrayOutputStream();
                    PrintWriter traceWriter = new PrintWriter(new OutputStreamWriter(traceBytes));
                    re.printStackTrace(traceWriter);
                    traceWriter.flush();
                    traceWriter.close();
                    com.intuit.cg.fs.fps.journal.EventJournal.addEvent(new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, formBase.getFullId().toString() + ": Unable to initialize form template: " 
                        + re.getMessage()
                        + ": " + traceBytes.toString()).inResponse(true).loggable(true).generate());
                } finally {
                    // cacheKey is non-null only when the key was valid. Removing it and calling
                    // notifyAll wakes every thread waiting in the loop above, and this runs on
                    // both the success and the failure path.
                    if (cacheKey != null)
                    {
                        lock(formLoadingLock)
                        {
                            formLoadingLock.remove(cacheKey);
                            global::java.lang.Object.instancehelper_notifyAll(formLoadingLock);
                        }
                    }
                }
            }
            
            return result;
        }

        internal static int accessMaxSize(FormDetailLRU lru) { return lru.maxSize; }

        /// <summary>
        /// Treats the ref as a local path. It returns null when nothing exists there, which lets
        /// the caller try the ref as a URL.
        /// </summary>
        private FormDetail getFormDetailFromFile(FormBase formBase) 
        {
            FormDetail result = null;
            
            File __refFile = new File(formBase.getRef());

            if (logger.isInfoEnabled()) {
                logger.info("FormDetalLRU: creating form detail from file: " 
                    + __refFile.getAbsolutePath()
                    );
            }
            
            if (__refFile.exists()) 
            {
                if (__refFile.isDirectory()) 
                {
                    if (logger.isInfoEnabled()) {
                        logger.info("FormDetalLRU: creating form detail from directory for form " 
                                + formBase.getFullId()
                                );
                    }
                    
                    // A directory produces a detail with no PdfReader and the directory itself as
                    // the form folder.
                    result = createFormDetail(formBase, null, __refFile);
                } 
                else 
                {
                    result = getFilePDF(__refFile, formBase);
                }
            }
            
            return result;
        }
        
        private FormDetail getUrlPDF(FormBase formBase)
        {
            // The form's MD5 is passed along with the ref to resolve and read the remote PDF.
            PdfReader reader = com.intuit.cg.fs.fps.pdf.PdfUtil.resolveRef(formBase.getRef(), formBase.getMD5());
            return createFormDetail(formBase, reader, null);
        }

        private static FormDetail createFormDetail(FormBase formBase, PdfReader reader, File formDir)
        {
            return new FormDetail(formBase, reader, formDir);
        }
        
        /// <summary>
        /// Parses a local PDF and uses its parent directory as the form folder. A parse
        /// RuntimeException is journaled and gives null, while an IOException becomes a
        /// DomainException for getFormDetail to handle.
        /// </summary>
        private FormDetail getFilePDF(File file, FormBase formBase)
        {
            FormDetail formDetail = null;

            try {
                FileInputStream fis = new FileInputStream(file);
                try {
                    File parent = file.getParentFile();
                    PdfReader reader = new PdfReader(fis);
                    formDetail = createFormDetail(formBase, reader, parent);
                }
                catch(RuntimeException re) {
                    ByteArrayOutputStream traceBytes = new ByteArrayOutputStream();
                    PrintWriter traceWriter = new PrintWriter(new OutputStreamWriter(traceBytes));
                    re.printStackTrace(traceWriter);
                    traceWriter.flush();
                    traceWriter.close();
                    com.intuit.cg.fs.fps.journal.EventJournal.addEvent(new com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, formBase.getFullId().toString()+ ": Unable to create form detail. Reason: " 
                                            + re.getMessage()
                                            + ": " + traceBytes.toString()).inResponse(true).loggable(true).generate());
                }
                finally {
                    fis.close();
                }
            }
            catch (IOException e) {
                throw new com.intuit.services.fs.common.exception.DomainException(e);
            }
            
            return formDetail;
        }

        /// <summary>
        /// For example, an unset or empty property keeps 2000, "500" gives 500, and "abc" logs a
        /// warning and keeps 2000.
        /// </summary>
        private static int maxFormDetailCacheSize()
        {
            int maxFormCacheSize = DEFAULT_CACHE_SIZE;
            string maxFormCacheSizeString = System.getProperty("fps.form.cache.size");
            
            if (maxFormCacheSizeString != null && maxFormCacheSizeString.Length > 0) {
                try {
                    maxFormCacheSize = Integer.parseInt(maxFormCacheSizeString);
                }
                catch (NumberFormatException)
                {
                    logger.warn("fps.form.cache.size=" + maxFormCacheSizeString + " is not an integer. using default cache size=" + maxFormCacheSize);
                }
            }
            
            logger.info("fps.form.cache.size=" + maxFormCacheSize);
            return maxFormCacheSize;
        }

        private FormDetailLRU(int maxSize)
        {
            // The map gets a reference to this instance; every read and write of it elsewhere in
            // the class happens while holding formLoadingLock.
            this.formDetailCache = new FormDetailLRUMap(this, 16, 0.75f, true);
            this.formLoadingLock = new global::java.util.HashSet();

            this.maxSize  = maxSize;
        }

        /// <summary>
        /// Checks only for a finished entry; a form that is still loading reports false.
        /// </summary>
        public bool isFormDetailInCache(FormBase formBase) 
        {
            bool result = false;
            if (formBase != null) 
            {
                lock(formLoadingLock)
                {
                    result = formDetailCache.containsKey(formBase.getFormDetailLRUCacheKey());
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// The lock gives a size consistent with any put that is in progress.
        /// </summary>
        public int getFormDetailCacheSize() 
        {
            lock(formLoadingLock)
            {
                return formDetailCache.size();
            }
        }
        
        /// <summary>
        /// Loads already in progress are not affected and will still store their results
        /// afterwards.
        /// </summary>
        public void clearFormDetailCache() 
        {
            lock(formLoadingLock)
            {
                formDetailCache.clear();
            }
        }
    }
}
