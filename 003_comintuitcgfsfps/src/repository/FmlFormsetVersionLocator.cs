/*
 * Chooses a formset's version string: its own implementation version when the repository supports
 * one and it is non-empty, otherwise its interface version. A missing or old interface version is
 * replaced by the parent root's normalized compatibility version.
 */
using System;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.repository
{
    public class FmlFormsetVersionLocator : java.lang.Object
    {
        public static string getVersion(FmlFormset formset, FormsetRepository repository)
        {
            // The parent must be an FmlRoot or null; any other type makes this cast throw.
            string fmlImplementationVersion = getInterfaceOrRootCompatibilityVersion(formset.getInterfaceVersion(), (FmlRoot)formset.getParent());
            string implementationVersion = formset.getFpsImplementationVersion();

            if (repository.isFpsImplementationVersionSupported() && !StringUtil.isEmpty(implementationVersion))
                return implementationVersion;
            else
                return fmlImplementationVersion;
        }

        private static string getInterfaceOrRootCompatibilityVersion(string interfaceVersion, FmlRoot root)
        {
            string version = interfaceVersion;
            if (version == null || FormsetVersion.isOldCompatability(version))
            {
                // With no root, a null or old interface version is returned unchanged.
                if (root != null)
                    version = FormsetVersion.normalize(root.getCompatibilityVersion());
            }
            return version;
        }

        private FmlFormsetVersionLocator()
        {
        }
    }
}
