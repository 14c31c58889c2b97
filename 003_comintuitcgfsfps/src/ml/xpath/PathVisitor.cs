/*
 * Visitor over XPath path structures, with an enter and exit callback for each of Path, Step,
 * LegacyPathExpression and Predicate. Each callback returns a bool to whatever drives the
 * traversal.
 */
namespace com.intuit.cg.fs.fps.ml.xpath {

    public interface PathVisitor {
        bool enter(com.intuit.cg.fs.fps.ml.xpath.Path p);
        bool exit(com.intuit.cg.fs.fps.ml.xpath.Path p);
        bool enter(com.intuit.cg.fs.fps.ml.xpath.Step s);
        bool exit(com.intuit.cg.fs.fps.ml.xpath.Step s);
        bool enter(com.intuit.cg.fs.fps.ml.xpath.LegacyPathExpression lpe);
        bool exit(com.intuit.cg.fs.fps.ml.xpath.LegacyPathExpression lpe);
        bool enter(com.intuit.cg.fs.fps.ml.xpath.Predicate p);
        bool exit(com.intuit.cg.fs.fps.ml.xpath.Predicate p);
    }

}
