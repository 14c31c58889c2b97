namespace com.intuit.cg.fs.fps.repository
{
    /// <summary>
    /// Where the engine gets its formset content: the formsets by id and version, the
    /// application families and the blocked-content check.
    /// </summary>
    public abstract class FormsetRepository : global::java.lang.Object
    {
        private static readonly global::com.intuit.cg.fs.fps.FPSLogger logger = global::com.intuit.cg.fs.fps.FPSLogger.getLogger(global::ikvm.@internal.ClassLiteral<FormsetRepository>.Value);

        protected FormsetRepository()
        {
        }

        public abstract string[] getFormsetIds();

        public abstract global::java.lang.Iterable getFormsets();

        public abstract global::java.lang.Iterable getFormsets(string interfaceVersion);

        public abstract com.intuit.cg.fs.fps.template.FormsetTemplate getFormset(string formsetId);

        public abstract com.intuit.cg.fs.fps.template.FormsetTemplate getFormset(string formsetId, string compatibility);

        /// <summary>
        /// Throws when the formset is known but has no content for the version.
        /// </summary>
        public abstract void checkFormset(string formsetId, string compatibility);

        public abstract com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily getApplicationFamilyForApplication(string appId);

        public abstract void checkForBlockedContent(com.intuit.cg.fs.fps.ml.printlist.PlmlRoot plRoot, com.intuit.cg.fs.fps.ml.form.FmlRoot fmlRoot);

        /// <summary>
        /// The template of the formset in the version, or its default version when none is
        /// given; null when the repository has no such formset.
        /// </summary>
        public virtual com.intuit.cg.fs.fps.template.FormsetTemplate determineFormsetTemplate(string formsetId, string version)
        {
            return version == null || version.Length == 0 ? getFormset(formsetId) : getFormset(formsetId, version);
        }

        /// <summary>
        /// Formsets are looked up by compatibility only, so a formset's implementation version
        /// does not choose its content.
        /// </summary>
        public virtual bool isFpsImplementationVersionSupported()
        {
            return false;
        }

        /// <summary>
        /// A log message of the repository, to be finished with error(), warn()... .
        /// </summary>
        public static global::com.intuit.services.fs.common.logging.FSLogger.Message logMessage(string message)
        {
            return logger.generalMessage(message);
        }

        public static string getHostName()
        {
            try
            {
                return global::java.net.InetAddress.getLocalHost().getHostName();
            }
            catch (global::java.net.UnknownHostException)
            {
                return "unknown";
            }
        }

        public static string gethostAddress()
        {
            try
            {
                return global::java.net.InetAddress.getLocalHost().getHostAddress();
            }
            catch (global::java.net.UnknownHostException)
            {
                return "unknown";
            }
        }
    }
}
