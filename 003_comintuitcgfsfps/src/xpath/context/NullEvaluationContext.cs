/*
 * A singleton evaluation context stands for "no node": its counts and positions are zero,
 * navigation returns itself, value reads return null, and it equals only itself. Next to it is a
 * Container backed by a growable list, whose mutators change the list in place and return the
 * container so calls can be chained. Builders for boolean and text formatter operations turn
 * operation names into enum values. The text builder also passes setter consumers for start, end
 * and substitute to with, and checks the order of the positions on the product when build is
 * called.
 */
namespace com.intuit.cg.fs.fps.xpath.context {
using java.lang;
using java.util;
internal class NullEvaluationContext : SingleEvaluationContext {
    /// <summary>
    /// The one shared instance, assigned in the static constructor; the constructor is private, so
    /// no other instance can be made.
    /// </summary>
    public static NullEvaluationContext INSTANCE;

    /// <summary>
    /// Both base arguments are null and the optional int is 0, which matches the zero counts
    /// returned below.
    /// </summary>
    private NullEvaluationContext() : base(null, null, OptionalInt.of(0)) {
    }

    public override int getCount() {
        return 0;
    }

    public override int getPositionInContext() {
        return 0;
    }

    public override int getCountInContext() {
        return 0;
    }

    /// <summary>
    /// Every step or attribute lookup stays in the null context, so chained navigation from a
    /// missing node keeps returning this instance.
    /// </summary>
    public override EvaluationContext applyStep(string @string) {
        return this;
    }

    public override EvaluationContext getAttribute(string @string) {
        return this;
    }

    /// <summary>
    /// The value reads return null, not an empty string, zero or false, so callers must treat null
    /// as "no value".
    /// </summary>
    public override string getAsString() {
        return null;
    }

    public override Number getAsNumber() {
        return null;
    }

    public override java.lang.Boolean getAsBoolean() {
        return null;
    }

    /// <summary>
    /// A reference comparison; because only INSTANCE exists, the null context equals only itself.
    /// </summary>
    protected internal override bool equalTo(SingleEvaluationContext singleEvaluationContext) {
        return (object)singleEvaluationContext == (object)this;
    }

    public override string toString() {
        return "(null context)";
    }

    static NullEvaluationContext() {
        INSTANCE = new NullEvaluationContext();
    }
}
}


namespace com.intuit.cg.fs.fps.util {
using java.lang;
using java.util;
using java.util.stream;
public sealed class MutableListContainer : Container {
    public MutableListContainer() {
        // Starts with capacity 2; the list grows as elements are added.
        elements = new ArrayList(2);
    }

    /// <summary>
    /// Appends each item in iteration order and keeps duplicates.
    /// </summary>
    public MutableListContainer addAll(Iterable iterable) {
        Iterator iterator = iterable.iterator();
        while (iterator.hasNext()) {
            object b = iterator.next();
            elements.add(b);
        }
        return this;
    }

    internal MutableListContainer(List list) {
        // The ArrayList copy constructor is used, so later changes to the given list do not reach
        // this container.
        elements = new ArrayList(list);
    }

    public override Container add(object b) {
        elements.add(b);
        return this;
    }

    public override bool isEmpty() {
        return elements.isEmpty();
    }

    public override int size() {
        return elements.size();
    }

    public override Iterator iterator() {
        return elements.iterator();
    }

    public override Stream stream() {
        return ((Collection)elements).stream();
    }

    public override Stream parallelStream() {
        return ((Collection)elements).parallelStream();
    }

    public override object get(int n) {
        return elements.get(n);
    }

    public override bool contains(object b) {
        return elements.contains(b);
    }

    public override Optional findFirst() {
        return elements.isEmpty() ? Optional.empty() : Optional.of(elements.get(0));
    }

    /// <summary>
    /// indexOf uses equals, so an element equal to b is overwritten in place by b, and otherwise b
    /// is appended. With [a, b1] and b2 equal to b1, the result is [a, b2]; replacing with c gives
    /// [a, b1, c].
    /// </summary>
    public override Container replace(object b) {
        int n = elements.indexOf(b);
        if (n == -1) {
            elements.add(b);
        } else {
            elements.set(n, b);
        }
        return this;
    }

    public override Container remove(object b) {
        // List.remove(Object) drops only the first equal element and does nothing if there is
        // none.
        elements.remove(b);
        return this;
    }

    public override Container sort(Comparator comparator) {
        // Collections.sort sorts the list in place and is stable, so equal elements keep their
        // relative order.
        Collections.sort(elements, comparator);
        return this;
    }

    public override Container.Mode getMode() {
        return Container.Mode.MUTABLE_LIST;
    }

    public override Container immutable() {
        return new ListContainer(elements);
    }

    /// <summary>
    /// The hash and equality depend only on the element list, so they change whenever the container
    /// is mutated.
    /// </summary>
    public override int hashCode() {
        return Objects.hash(new object[]{elements});
    }

    public override bool equals(object obj) {
        if ((object)this == obj) {
            return true;
        }
        if (obj == null) {
            return false;
        }
        // Types must match exactly, so a ListContainer with the same elements is not equal to this
        // container.
        if (this.GetType() != obj.GetType()) {
            return false;
        }
        MutableListContainer mutableListContainer2 = (MutableListContainer)obj;
        return elements.equals(mutableListContainer2.elements);
    }
}
}


namespace com.intuit.cg.fs.fps.ml.formatter {
public sealed class FmtBoolean : FmtOperationBase, FmtExpression, FmtBooleanOperation.Formatters {

    public sealed class Builder : FmtOperationBase.OperationBaseBuilder {
        public Builder operation(FmtBooleanOperation operation) {
            base.operation(operation);
            return this;
        }

        public Builder operation(string @string) {
            // A null name becomes NONE instead of being passed to fromString.
            base.operation(@string != null ? FmtBooleanOperation.fromString(@string) : FmtBooleanOperation.NONE);
            return this;
        }

        protected internal Builder(FmtBoolean fmtBoolean) : base(fmtBoolean) {
        }
    }
}
}


namespace com.intuit.cg.fs.fps.ml.formatter {
using com.intuit.cg.fs.fps.ml.common;
using java.lang;
using java.util.function;
public sealed partial class FmtText : FmtOperationBase, FmtExpression, FmtTextOperation.Formatters {

    public class Builder : FmtOperationBase.OperationBaseBuilder {
        public virtual FmtText build() {
            FmtText product = (FmtText)this.getProduct();
            // The order check runs only when both positions have the same sign. Start 3 with end 2
            // is rejected, start -2 with end -3 is rejected, and start 2 with end -1 passes.
            if (product.start > 0 && product.end > 0 && product.end < product.start) {
                string @string = "Text end position is less than start position.";
                throw new IllegalStateException(@string);
            }
            if (product.start < 0 && product.end < 0 && product.end < product.start) {
                string @string = "Text end position is less than start position.";
                throw new IllegalStateException(@string);
            }
            return (FmtText)base.build();
        }

        public virtual Builder start(int i) {
            // Zero is never a valid position; positive and negative values are both accepted.
            if (i == 0) {
                string @string = "Text start position can not be 0.";
                throw new IllegalStateException(@string);
            }
            return (Builder)this.with(new StartSetter(i));
        }

        public virtual Builder end(int i) {
            if (i == 0) {
                string @string = "Text end position can not be 0.";
                throw new IllegalStateException(@string);
            }
            return (Builder)this.with(new EndSetter(i));
        }

        public virtual Builder substitute(string @string) {
            return (Builder)this.with(new SubstituteSetter(@string));
        }

        public virtual Builder operation(string @string) {
            base.operation(@string != null ? FmtTextOperation.fromString(@string) : FmtTextOperation.NONE);
            return this;
        }

        public virtual Builder supplyAttributes(AttributeSupplier attributeSupplier) {
            base.supplyAttributes(attributeSupplier);
            // The second parseInt argument is the fallback value, 1 for start and -1 for end. A
            // parsed 0 makes start or end throw.
            this.start(ContentBuilder.parseInt(attributeSupplier.getValue(ATTR_START), 1));
            this.end(ContentBuilder.parseInt(attributeSupplier.getValue(ATTR_END), -1));
            this.substitute(attributeSupplier.getValue(ATTR_SUBSTITUTE));
            return this;
        }

        /// <summary>
        /// Writes the field directly on the product; the parameter name is kept as it stands.
        /// </summary>
        private static void applySubstitute(string @string, FmtText fmtCharacter) {
            fmtCharacter.substitute = @string;
        }

        private static void applyStart(int n, FmtText fmtCharacter) {
            fmtCharacter.start = n;
        }

        private static void applyEnd(int n, FmtText fmtCharacter) {
            fmtCharacter.end = n;
        }

        protected internal Builder(FmtText fmtText) : base(fmtText) {
        }

        /// <summary>
        /// Stores the value and writes it onto the target in accept. The target is cast to FmtText,
        /// so any other object makes the cast throw.
        /// </summary>
        internal sealed class SubstituteSetter : Consumer {
            private readonly string value;

            internal SubstituteSetter(string @string) {
                this.value = @string;
            }

            public void accept(object @object) {
                Builder.applySubstitute(this.value, (FmtText)@object);
            }

            public Consumer andThen(Consumer consumer) {
                // andThen delegates to the shared default-method helper so that consumers can be
                // chained.
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        internal sealed class StartSetter : Consumer {
            private readonly int value;

            internal StartSetter(int n) {
                this.value = n;
            }

            public void accept(object @object) {
                Builder.applyStart(this.value, (FmtText)@object);
            }

            public Consumer andThen(Consumer consumer) {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        internal sealed class EndSetter : Consumer {
            private readonly int value;

            internal EndSetter(int n) {
                this.value = n;
            }

            public void accept(object @object) {
                Builder.applyEnd(this.value, (FmtText)@object);
            }

            public Consumer andThen(Consumer consumer) {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }
    }
}
}
