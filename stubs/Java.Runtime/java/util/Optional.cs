// Replacement for java.util.Optional, OptionalInt and OptionalDouble (raw, IKVM-erased) with the
// members 003 calls.
using Function = java.util.function.Function;
using Supplier = java.util.function.Supplier;

namespace java.util
{
    public sealed class Optional
    {
        private static readonly Optional EMPTY = new Optional(null);
        private readonly object value;

        private Optional(object value) { this.value = value; }

        public static Optional empty() => EMPTY;

        public static Optional of(object value) => new Optional(Objects.requireNonNull(value));

        public static Optional ofNullable(object value) => value == null ? EMPTY : new Optional(value);

        public object get() => value ?? throw new NoSuchElementException("No value present");

        public bool isPresent() => value != null;

        public void ifPresent(java.util.function.Consumer action)
        {
            if (value != null) action.accept(value);
        }

        public Optional filter(java.util.function.Predicate predicate)
        {
            Objects.requireNonNull(predicate);
            return value == null || predicate.test(value) ? this : EMPTY;
        }

        public Optional map(Function mapper)
        {
            Objects.requireNonNull(mapper);
            return value == null ? EMPTY : ofNullable(mapper.apply(value));
        }

        public Optional flatMap(Function mapper)
        {
            Objects.requireNonNull(mapper);
            return value == null ? EMPTY : (Optional)Objects.requireNonNull(mapper.apply(value));
        }

        public object orElse(object other) => value ?? other;

        public object orElseGet(Supplier supplier) => value ?? supplier.get();

        public object orElseThrow(Supplier exceptionSupplier) => value ?? throw (System.Exception)exceptionSupplier.get();

        public bool equals(object obj) => ReferenceEquals(this, obj) || obj is Optional o && CollectionSupport.Eq(value, o.value);

        public int hashCode() => CollectionSupport.Hash(value);

        public string toString() => value == null ? "Optional.empty" : "Optional[" + CollectionSupport.Str(value) + "]";

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        public override string ToString() => toString();
    }

    public sealed class OptionalInt
    {
        private static readonly OptionalInt EMPTY = new OptionalInt(false, 0);
        private readonly bool present;
        private readonly int value;

        private OptionalInt(bool present, int value)
        {
            this.present = present;
            this.value = value;
        }

        public static OptionalInt empty() => EMPTY;

        public static OptionalInt of(int value) => new OptionalInt(true, value);

        public int getAsInt() => present ? value : throw new NoSuchElementException("No value present");

        public bool isPresent() => present;

        public int orElse(int other) => present ? value : other;

        public bool equals(object obj) => obj is OptionalInt o && o.present == present && o.value == value;

        public int hashCode() => present ? value : 0;

        public string toString() => present ? "OptionalInt[" + value + "]" : "OptionalInt.empty";

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        public override string ToString() => toString();
    }

    public sealed class OptionalDouble
    {
        private readonly bool present;
        private readonly double value;

        private OptionalDouble(bool present, double value)
        {
            this.present = present;
            this.value = value;
        }

        public double getAsDouble() => present ? value : throw new NoSuchElementException("No value present");

        public bool isPresent() => present;

        /// <summary>
        /// double.Equals counts 0.0 and -0.0 as equal, unlike Java's OptionalDouble, which compares
        /// with Double.compare and tells them apart.
        /// </summary>
        public bool equals(object obj) => obj is OptionalDouble o && o.present == present && o.value.Equals(value);

        public int hashCode() => present ? value.GetHashCode() : 0;

        public string toString() => present ? "OptionalDouble[" + java.lang.Double.toString(value) + "]" : "OptionalDouble.empty";

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        public override string ToString() => toString();
    }
}
