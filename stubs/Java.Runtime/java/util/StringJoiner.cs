// Replacement for java.util.StringJoiner with the members 003 calls (and merge, used by Collectors.joining).
using System.Text;

namespace java.util
{
    public sealed class StringJoiner
    {
        private readonly string delimiter, prefix, suffix;
        private StringBuilder value;
        private string emptyValue;

        public StringJoiner(string delimiter) : this(delimiter, "", "") { }

        public StringJoiner(string delimiter, string prefix, string suffix)
        {
            this.delimiter = (string)Objects.requireNonNull(delimiter, "The delimiter must not be null");
            this.prefix = (string)Objects.requireNonNull(prefix, "The prefix must not be null");
            this.suffix = (string)Objects.requireNonNull(suffix, "The suffix must not be null");
            emptyValue = prefix + suffix;
        }

        public StringJoiner setEmptyValue(string emptyValue)
        {
            this.emptyValue = (string)Objects.requireNonNull(emptyValue, "The empty value must not be null");
            return this;
        }

        public StringJoiner add(string newElement)
        {
            if (value == null) value = new StringBuilder();
            else value.Append(delimiter);
            value.Append(newElement ?? "null");
            return this;
        }

        public StringJoiner merge(StringJoiner other)
        {
            Objects.requireNonNull(other);
            if (other.value != null)
            {
                string content = other.value.ToString();
                if (value == null) value = new StringBuilder();
                else value.Append(delimiter);
                value.Append(content);
            }
            return this;
        }

        public string toString() => value == null ? emptyValue : prefix + value + suffix;

        public override string ToString() => toString();
    }
}
