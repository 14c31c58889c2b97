/*
 * Resolves a restricted XPath-like path against an FmlElement tree, consuming one step per
 * recursive call. A leading "/" or "//" restarts at the root, "../" moves to the parent, "./"
 * stays put, and any other step matches a direct child either by tag name or, with the form
 * type[@id='key'], by an id built from the type and key. Any step that cannot be resolved makes
 * the result null.
 */
namespace com.intuit.cg.fs.fps
{
    public class FmlXPathLegacy : global::java.lang.Object
    {

        /// <summary>
        /// Marker for an id-keyed step; its length (6) is skipped to reach the key's first
        /// character.
        /// </summary>
        private const string ID_PATTERN = "[@id='";


        public static global::com.intuit.cg.fs.fps.ml.form.FmlElement xpathLegacy(global::com.intuit.cg.fs.fps.ml.form.FmlElement source, global::System.String xpath)
        {
            global::com.intuit.cg.fs.fps.ml.form.FmlElement next = null;
            // A null source, an empty path or "." ends the recursion and returns source, so a
            // failed earlier step passes null all the way out.
            if (source == null || global::com.intuit.cg.fs.fps.util.StringUtil.isEmpty(xpath) || global::java.lang.String.instancehelper_equals(xpath, (object)"."))
            {
                next = source;
            }
            else
            {
                global::com.intuit.cg.fs.fps.ml.form.FmlRoot root;
                global::System.Int32 idx;
                if (global::java.lang.String.instancehelper_startsWith(xpath, "/"))
                {
                    root = source.getRoot();
                    if (root != null)
                    {
                        idx = 1;
                        // "//" is only stripped like "/"; the rest is still resolved from the
                        // root, not searched for at any depth.
                        if (global::java.lang.String.instancehelper_startsWith(xpath, "//"))
                            idx = 2;

                        next = xpathLegacy(root, global::java.lang.String.instancehelper_substring(xpath, idx));
                    }

                }
                else
                {
                    if (global::java.lang.String.instancehelper_startsWith(xpath, "../"))
                    {
                        // With no parent the result stays null.
                        if (source.getParent() != null)
                            next = xpathLegacy(source.getParent(), global::java.lang.String.instancehelper_substring(xpath, 3));

                    }
                    else if (global::java.lang.String.instancehelper_startsWith(xpath, "./"))
                    {
                        next = xpathLegacy(source, global::java.lang.String.instancehelper_substring(xpath, 2));
                    }
                    else
                    {
                        // Splits off the first step. For "form[@id='A']/field": id_index is 4 and
                        // the '/' (char 47) is at 13, so the child is found by id and "field" is
                        // resolved next.
                        var id_index = global::java.lang.String.instancehelper_indexOf(xpath, ID_PATTERN);
                        idx = global::java.lang.String.instancehelper_indexOf(xpath, 47);
                        if (idx > 0)
                        {
                            global::com.intuit.cg.fs.fps.ml.form.FmlElement childElement;
                            // An id marker after the first '/' belongs to a later step, so this
                            // step is matched by tag name alone.
                            if (id_index > 0 && id_index < idx)
                                childElement = xpathChildLegacy(source, xpath, id_index);
                            else
                                childElement = xpathChildLegacy(source, global::java.lang.String.instancehelper_substring(xpath, 0, idx));

                            // A path ending in '/' recurses with an empty string and returns the
                            // child itself.
                            next = xpathLegacy(childElement, global::java.lang.String.instancehelper_substring(xpath, idx + 1));
                        }
                        else if (id_index > 0)
                        {
                            next = xpathChildLegacy(source, xpath, id_index);
                        }
                        else
                        {
                            next = xpathChildLegacy(source, xpath);
                        }

                    }

                }

            }

            return next;
        }


        private static global::com.intuit.cg.fs.fps.ml.form.FmlElement xpathChildLegacy(global::com.intuit.cg.fs.fps.ml.form.FmlElement source, global::System.String xpath, global::System.Int32 idx)
        {
            global::com.intuit.cg.fs.fps.ml.form.FmlElement next = null;
            var ft = com.intuit.cg.fs.fps.identity.Item.Type.valueOf(global::java.lang.String.instancehelper_toUpperCase(global::java.lang.String.instancehelper_substring(xpath, 0, idx)));
            idx += global::java.lang.String.instancehelper_length(ID_PATTERN);
            var nextIdx = global::java.lang.String.instancehelper_indexOf(xpath, '\'', idx);
            if (nextIdx > idx)
            {
                var key = global::java.lang.String.instancehelper_substring(xpath, idx, nextIdx);
                // The child is fetched by an id built from the source's full id and the key, not
                // by scanning the children.
                next = (global::com.intuit.cg.fs.fps.ml.form.FmlElement)source.get(ft.createId(source.getFullId(), key));
            }

            return next;
        }


        /// <summary>
        /// Matches the source itself when its tag equals the step, otherwise the first direct child
        /// with that tag; deeper descendants are not searched.
        /// </summary>
        private static global::com.intuit.cg.fs.fps.ml.form.FmlElement xpathChildLegacy(global::com.intuit.cg.fs.fps.ml.form.FmlElement source, global::System.String xpath)
        {
            global::com.intuit.cg.fs.fps.ml.form.FmlElement next = null;
            if (global::java.lang.String.instancehelper_equals(xpath, (object)source.getTagName()))
            {
                next = source;
            }
            else
            {
                var iterator = source.getChildren().iterator();
                while (iterator.hasNext())
                {
                    var child = (global::com.intuit.cg.fs.fps.ml.form.FmlElement)iterator.next();
                    if (global::java.lang.String.instancehelper_equals(xpath, (object)child.getTagName()))
                    {
                        next = child;
                        break;
                    }
                }

            }

            return next;
        }

        /// <summary>
        /// Private constructor: the class holds static methods only.
        /// </summary>
        private FmlXPathLegacy()
        {
        }
    }
}
