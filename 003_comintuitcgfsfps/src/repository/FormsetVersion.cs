namespace com.intuit.cg.fs.fps.repository
{
    /// <summary>
    /// The version of a formset's content, as its folder names it. A version like "2019.3.1.7"
    /// has the compatibility "2019.3" (its first two parts) and is itself the implementation; an
    /// old-style compatibility like "12v00001" (tax year, 'v', five-digit CID) is both.
    /// </summary>
    public sealed class FormsetVersion : global::java.lang.Object, global::java.lang.Comparable
    {
        private const int PARTS_FOR_COMPATIBILITY = 2;

        private readonly string implementation;
        private readonly string compatibility;

        public FormsetVersion(string version)
        {
            this.implementation = version;
            this.compatibility = version == null || isOldCompatability(version) ? version : firstParts(version, PARTS_FOR_COMPATIBILITY);
        }

        public string getCompatibility()
        {
            return compatibility;
        }

        public string getImplementation()
        {
            return implementation;
        }

        /// <summary>
        /// Whether the text is an old-style compatibility: two digits, 'v', five digits.
        /// </summary>
        public static bool isOldCompatability(string version)
        {
            return version != null && global::System.Text.RegularExpressions.Regex.IsMatch(version, "^[0-9]{2}v[0-9]{5}$");
        }

        /// <summary>
        /// The compatibility the version belongs to.
        /// </summary>
        public static string normalize(string version)
        {
            return version == null ? null : new FormsetVersion(version).getCompatibility();
        }

        /// <summary>
        /// Compares part by part (parts split at '.'), numerically where both parts are numbers;
        /// a version with more parts is later than its prefix.
        /// </summary>
        public int compareTo(FormsetVersion other)
        {
            if (other == null || other.implementation == null)
                return implementation == null ? 0 : 1;
            if (implementation == null)
                return -1;
            string[] mine = implementation.Split('.');
            string[] theirs = other.implementation.Split('.');
            for (int i = 0; i < System.Math.Min(mine.Length, theirs.Length); i++)
            {
                long a, b;
                int result = long.TryParse(mine[i], out a) && long.TryParse(theirs[i], out b) ? a.CompareTo(b) : string.CompareOrdinal(mine[i], theirs[i]);
                if (result != 0)
                    return result < 0 ? -1 : 1;
            }
            return mine.Length.CompareTo(theirs.Length);
        }

        public int compareTo(object other)
        {
            return compareTo((FormsetVersion)other);
        }

        public override bool equals(object other)
        {
            FormsetVersion that = other as FormsetVersion;
            return that != null && global::java.util.Objects.equals(implementation, that.implementation);
        }

        public override int hashCode()
        {
            return implementation == null ? 0 : global::java.lang.String.instancehelper_hashCode(implementation);
        }

        public override string toString()
        {
            return implementation;
        }

        private static string firstParts(string version, int count)
        {
            string[] parts = version.Split('.');
            return parts.Length <= count ? version : string.Join(".", parts, 0, count);
        }
    }
}
