namespace com.intuit.cg.fs.fps.repository
{
    internal partial class FormsetLoader
    {
        /// <summary>
        /// Content folders: directories, leaving out hidden (dot) folders and the ones of version control
        /// (".svn", ".git", "CVS").
        /// </summary>
        internal sealed class ContentFilter : java.lang.Object, java.io.FileFilter
        {
            public bool accept(java.io.File file)
            {
                if (file == null || !file.isDirectory())
                    return false;
                string name = file.getName();
                return !name.StartsWith(".") && name != "CVS";
            }
        }

        /// <summary>
        /// Orders loaders by formset id, and within an id the newest version first, so that
        /// updateLocators sees each id's loaders together and checkUpdatedVersion's first loader
        /// is the newest.
        /// </summary>
        internal sealed class LoaderComparator : java.lang.Object, java.util.Comparator
        {
            public int compare(object o1, object o2)
            {
                FormsetLoader left = (FormsetLoader)o1;
                FormsetLoader right = (FormsetLoader)o2;
                int byId = string.CompareOrdinal(left.getId() ?? "", right.getId() ?? "");
                if (byId != 0)
                    return byId;
                FormsetVersion leftVersion = left.getVersion();
                FormsetVersion rightVersion = right.getVersion();
                if (leftVersion == null || rightVersion == null)
                    return leftVersion == null ? (rightVersion == null ? 0 : 1) : -1;
                return rightVersion.compareTo(leftVersion);
            }
        }
    }
}
