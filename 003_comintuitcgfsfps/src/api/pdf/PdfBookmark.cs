/*
 * Models one entry of a PDF bookmark tree: an item id, a title, a target page, an open flag, an
 * optional region and field name, and the bookmark's direct children. Children are added with
 * addSubBookmark, removed by item id and read back through getSubBookmarks. flattened walks the
 * whole tree depth-first. Each change to the child list assigns the Container returned by add back
 * to the field, so that result must never be discarded.
 */
using System;

namespace com.intuit.cg.fs.fps.api.pdf {
    public sealed class PdfBookmark : java.lang.Object {
        public const int TOP_OR_HIGHER = 1000;
        private string itemId;
        private string title;
        private int page;
        private bool open;
        private PdfRegion region;
        private string fieldName;
        /// <summary>
        /// Holds direct children only; deeper levels live in each child's own subBookmarks.
        /// </summary>
        private global::com.intuit.cg.fs.fps.util.Container subBookmarks;
        public PdfBookmark(string itemId, string title, int pagNumber, bool open, PdfRegion region, string fieldName) {
            int open_ = open ? 1 : 0;
            subBookmarks = global::com.intuit.cg.fs.fps.util.Containers.list();
            this.itemId = itemId;
            this.title = title;
            this.page = pagNumber;
            this.open = (open_ != 0);
            this.region = region;
            this.fieldName = fieldName;
        }
        /// <summary>
        /// Leaves region and fieldName null for bookmarks that point only at a page.
        /// </summary>
        public PdfBookmark(string itemId, string title, int pagNumber, bool open)
            : this(itemId, title, pagNumber, open, null, null) {
        }

        /// <summary>
        /// Drops the direct children with the given item id (an undone form event).
        /// </summary>
        public void removeSubBookmark(string itemId) {
            // Builds a new container holding every child whose item id differs, then swaps it in.
            // Only direct children are checked, so a grandchild with the same id stays.
            // Objects.equals lets a null itemId remove children whose id is null.
            global::com.intuit.cg.fs.fps.util.Container kept = global::com.intuit.cg.fs.fps.util.Containers.list();
            java.util.Iterator i = this.subBookmarks.iterator();
            while (i.hasNext()) {
                PdfBookmark child = (PdfBookmark)i.next();
                if (!java.util.Objects.equals(itemId, child.getItemId())) {
                    kept = kept.@add(child);
                }
            }
            this.subBookmarks = kept;
        }

        /// <summary>
        /// Yields this bookmark first, then each child's own flattened stream in child order. For A
        /// with children B (which has child C) and D, the order is A, B, C, D. A leaf returns its
        /// one-element stream without concatenating.
        /// </summary>
        public java.util.stream.Stream flattened() {
            java.util.stream.Stream stream = java.util.stream.Stream.of((object)this);
            return !subBookmarks.isEmpty() ? java.util.stream.Stream.concat(stream, subBookmarks.stream().flatMap(new PdfBookmark.FlattenFunction())) : stream;
        }

        public bool isOpen() {
            return this.open;
        }
        
        public PdfRegion getRegion() {
            return this.region;
        }

        public string getFieldName() {
            return this.fieldName;
        }

        public string getItemId() {
            return this.itemId;
        }
        
        public string getTitle() {
            return this.title;
        }
        
        public int getPage() {
            return this.page;
        }

        public void addSubBookmark(PdfBookmark bookmark) {
            this.subBookmarks = this.subBookmarks.@add(bookmark);
        }
        
        public bool hasSubBookmark() {
            return !this.subBookmarks.isEmpty();
        }
        
        public global::com.intuit.cg.fs.fps.util.Container getSubBookmarks() {
            // Hands out the container's immutable form rather than the field itself.
            return this.subBookmarks.immutable();
        }
        /// <summary>
        /// Adapts flattened to java.util.function.Function so flatMap can recurse into each child.
        /// compose and andThen delegate to the interface's default implementations.
        /// </summary>
        private sealed class FlattenFunction : java.util.function.Function {
            internal FlattenFunction() {
            }
            public object apply(object bookmark) {
                return ((PdfBookmark)bookmark).flattened();
            }
            public java.util.function.Function compose(java.util.function.Function before) {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }
            public java.util.function.Function andThen(java.util.function.Function after) {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
