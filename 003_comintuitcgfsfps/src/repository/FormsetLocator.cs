/*
 * Holds, for one formset id, the best template seen for each compatibility string, and tracks the
 * highest version passed to load. load keeps a loader's template only when its compatibility is
 * new or its version compares greater than the one already kept. The getters look templates up by
 * compatibility. The templates map is concurrent, while latestVersion is a plain field.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.template;
using com.intuit.cg.fs.fps.ml.common;
using java.io;
using java.util.concurrent;

namespace com.intuit.cg.fs.fps.repository
{
    public class FormsetLocator : java.lang.Object
    {
        private String formsetId;

        private ConcurrentHashMap templates;

        private FormsetVersion latestVersion;

        /// <summary>
        /// Looks up the compatibility of the highest version loaded. That entry can be absent when
        /// the newest loader's template failed to parse, because latestVersion advances even then.
        /// </summary>
        internal virtual FormsetTemplate getFormset() 
        {
            return (FormsetTemplate) templates.get(latestVersion.getCompatibility());
        }

        /// <summary>
        /// Tries the argument as an exact compatibility key first; if that misses, it parses the
        /// argument as a FormsetVersion and retries with its compatibility string. A null version
        /// gives null.
        /// </summary>
        internal virtual FormsetTemplate getFormset(String version) 
        {
            FormsetTemplate result = null;
            if (version != null) 
            {
                result = (FormsetTemplate) templates.get(version);
                if (result == null) 
                {
                    FormsetVersion v = new FormsetVersion(version);
                    result = (FormsetTemplate) templates.get(v.getCompatibility());
                }
            }
            return result;
        }

        internal virtual java.lang.Iterable getVersions() 
        {
            // Returns a new list built from the current template values, so later loads do not
            // change what the caller iterates.
            return new java.util.ArrayList(templates.values());
        }

        internal virtual void load(FormsetLoader loader) 
        {
            FormsetVersion version = loader.getVersion();	
            String compatibility = version.getCompatibility();

            // A failed parse leaves the map unchanged, so a later loader with the same
            // compatibility can still supply a template.
            if (!templates.containsKey(compatibility) || version.compareTo(((FormsetTemplate) templates.get(compatibility)).getFormsetVersion()) > 0) 
            {
                FormsetTemplate template = loader.createTemplate();
                if (template != null) 
                {
                    templates.put(compatibility, template);
                    FormsetRepository.logMessage("Loaded Formset: " + template.getId() +
                        ", version: " + version.toString()).warn();
                }
                if (version.compareTo(latestVersion) > 0) 
                {
                    latestVersion = version;
                }
            }
        }

        internal FormsetLocator(String formsetId) 
        {
            this.formsetId = formsetId;
            templates = new ConcurrentHashMap();
            latestVersion = null;
        }

        internal FormsetLocator(FormsetLoader loader) 
        {
            formsetId = loader.getId();
            templates = new ConcurrentHashMap();
            latestVersion = null;
            load(loader);
        }

        internal virtual String getId() 
        {
            return formsetId;
        }

        internal virtual FormsetVersion getLatestVersion() 
        {
            return latestVersion;
        }

        internal virtual bool isEmpty() 
        {
            return templates.isEmpty();
        }


        /// <summary>
        /// Loads only the first sorted loader that matches the id, using version as the
        /// compatibility filter, and then returns the template found for that version. Returns null
        /// when no folder matches or the lookup misses.
        /// </summary>
        internal virtual FormsetTemplate checkUpdatedVersion(
            File baseDirectory, String formsetId, String version) 
        {
            FormsetTemplate result = null;

            Container allLoaders = FormsetLoader.gatherAndSortLoaders(baseDirectory, formsetId, version);
            if (!allLoaders.isEmpty()) 
            {
                load((FormsetLoader) allLoaders.get(0));
                result = getFormset(version);
            }
            return result;
        }
    }
}
