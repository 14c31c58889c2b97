/*
 * Gathers the subpaths an XPath expression touches into a trie. collect starts the expression's
 * own collectSubpaths walk from PathContext.EMPTY into a caller-supplied root, and getAllSubpaths
 * builds a fresh root for one expression and returns its path set.
 */
using com.intuit.cg.fs.fps.ml.xpath.context;

namespace com.intuit.cg.fs.fps.ml.xpath
{
    public class SubpathCollector
    {
       public static void collect(XPathExpression path, XPathTrieRootNode root)
        {
            if(path == null || root == null)
            {
                throw new java.lang.IllegalArgumentException("Path and Root must not be null");
            }   

            path.collectSubpaths(PathContext.EMPTY, root);
        }

        public static java.util.Set getAllSubpaths(XPathExpression path)
        {
            if(path == null)
            {
                throw new java.lang.IllegalArgumentException("Path must not be null");
            }
            
            XPathTrieRootNode root = new XPathTrieRootNode();
            
            // Reuses collect, so the empty starting context and null checks apply here too.
            collect(path, root);
            
            return root.toPathSet();
        }
    }
}
