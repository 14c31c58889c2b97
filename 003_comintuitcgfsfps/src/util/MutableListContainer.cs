using java.lang;
using java.util;
using java.util.stream;


namespace com.intuit.cg.fs.fps.util {

    public sealed partial class MutableListContainer : Container {

        private List elements;

        /// <summary>
        /// Construct mutable list container.
        /// </summary>
        public MutableListContainer() : base() {
            // Starts with room for two elements and grows as needed.
            this.elements = new ArrayList(2);
        }
        
        /// <summary>
        /// Add collection to container.
        /// </summary>
        /// <param name="collection"> Collection to be added </param>
        /// <returns> This container. </returns>
        public override MutableListContainer addAll(Iterable collection)
        {
            // Elements are appended in iteration order; duplicates are kept and an empty
            // collection leaves the container unchanged.
            Iterator documents = collection.iterator();
            while (documents.hasNext())
            {
                object element = documents.next();
                this.elements.add(element);
            }
            return this;
        }

        /// <summary>
        /// Attach existing list foundation.
        /// </summary>
        ///  <param name="documents"> List of documents </param>
        internal MutableListContainer(List documents) {
            // Copies the given list, so later changes to the container do not alter the caller's
            // list and the reverse.
            this.elements = new ArrayList(documents);
        }

        /// <summary>
        /// Append an item to container.
        /// </summary>
        /// <param name="element"> Item to be appended </param>
        /// <returns> This container. </returns>
        public override Container add(object element) {
            this.elements.add(element);
            return this;
        }
        
        /// <summary>
        /// Check if collection is empty.
        /// </summary>
        /// <returns> Result of check. </returns>
        public override bool isEmpty() {
            return this.elements.isEmpty();
        }
        
        /// <summary>
        /// Get number of <i>stored</i> objects in container.
        /// </summary>
        /// <returns> Size of container. </returns>
        public override int size() {
            return this.elements.size();
        }
        
        public override Iterator iterator() {
            return this.elements.iterator();
        }

        public override Stream stream() { return elements.stream(); }
        public override Stream parallelStream() { return elements.parallelStream(); }
        
        /// <summary>
        /// Get object from container at given index.
        /// </summary>
        /// <param name="index"> Index of item. </param>
        /// <returns> Item at given index. </returns>
        public override object get(int index) {
            return this.elements.get(index);
        }

        public override bool contains(object element) {
            return this.elements.contains(element);
        }

        public override Optional findFirst() {
            // Returns an empty Optional when nothing is stored; Optional.of rejects a null first
            // element.
            return this.elements.isEmpty() ? Optional.empty() : Optional.of(this.elements.get(0));
        }
        
        /// <summary>
        /// If a given element corresponds to this element.
        /// This method uses Object#equals(Object) to find the element to replace.
        /// If an existing element is found, the element is replaced with the new one.
        /// Otherwise, the new element is appended to the existing container.
        /// </summary>
        /// <param name="element"> Element to replace </param>
        /// <returns> This container. </returns>
        public override Container replace(object element) {
            // Only the first element equal to the argument is replaced; if none matches, the
            // element is appended at the end.
            int index = this.elements.indexOf(element);
            if (index == -1) {
                this.elements.add(element);
            } else {
                this.elements.set(index, element);
            }
            return this;
        }

        public override Container remove(object element) {
            // Removes only the first equal element; nothing happens if there is no match.
            this.elements.remove(element);
            return this;
        }

        public override Container sort(Comparator comparator) {
            // Sorts in place; with a null comparator the elements' natural ordering is used.
            Collections.sort(this.elements, comparator);
            return this;
        }

        public override Container.Mode getMode() {
            return Container.Mode.MUTABLE;
        }

        public override Container immutable() {
            // Hands the backing list to the new container without copying here, so whether later
            // changes show through depends on ListContainer.
            return new ListContainer(this.elements);
        }

        public override int hashCode() {
            return Objects.hash(new object[] { this.elements });
        }
        
        public override bool equals(object obj) {
            if (this == obj)
                return true;
            if (obj == null)
                return false;
            // Exact type match is required, so a subclass or another Container with the same
            // elements is not equal.
            if (GetType() != obj.GetType())
                return false;
            MutableListContainer other = (MutableListContainer) obj;
            return this.elements.equals(other.elements);
        }
    }
}
