/*
 * Visits a blocked-contents tree: enter and exit calls for the root and for each element, one call
 * for a version node, and keepVisiting to ask whether the walk should go on. Every step returns a
 * bool. The static default helpers send root and version steps through the element steps, so an
 * implementer that only writes enterElement and exitElement still handles every node kind.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.ml.blockedcontents
{
    public interface BcmlVisitor
    {
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        bool visitBlockedContentVersion(com.intuit.cg.fs.fps.ml.blockedcontents.BcmlBlockedContentVersion? bcv);
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        bool enterRoot(com.intuit.cg.fs.fps.ml.blockedcontents.BcmlRoot? root);
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        bool exitRoot(com.intuit.cg.fs.fps.ml.blockedcontents.BcmlRoot? root);
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        bool enterElement(com.intuit.cg.fs.fps.ml.blockedcontents.BcmlElement? element);
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        bool exitElement(com.intuit.cg.fs.fps.ml.blockedcontents.BcmlElement? element);
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        bool keepVisiting();

        /// <summary>
        /// The default steps, under the names implementers call them by: root and version steps go
        /// to the element steps, and the walk keeps going.
        /// </summary>
        public static bool defaultEnterRoot(BcmlVisitor visitor, BcmlRoot root) { return visitor.enterElement(root); }

        /// <summary>
        /// Mirrors defaultEnterRoot: leaving the root counts as leaving an element.
        /// </summary>
        public static bool defaultExitRoot(BcmlVisitor visitor, BcmlRoot root) { return visitor.exitElement(root); }

        /// <summary>
        /// A version node has no children of its own, so it gets an enter and an exit back to back.
        /// </summary>
        public static bool defaultVisitBlockedContentVersion(BcmlVisitor visitor, BcmlBlockedContentVersion bcv)
        {
            // The result of enterElement is dropped. If enterElement returns false and exitElement
            // returns true, this helper returns true.
            visitor.enterElement(bcv);
            return visitor.exitElement(bcv);
        }

        /// <summary>
        /// The visitor argument is ignored, so the default never asks to stop.
        /// </summary>
        public static bool defaultKeepVisiting(BcmlVisitor visitor) { return true; }
    }
}
