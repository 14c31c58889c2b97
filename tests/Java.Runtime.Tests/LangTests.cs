using IKVM.Runtime;
using Xunit;
using JString = java.lang.String;

namespace Java.Runtime.Tests
{
    public class LangTests
    {
        [Fact]
        public void SplitFollowsJavaRules()
        {
            // Trailing empty strings are dropped with limit 0 (SSN/amount parts "12.50." -> 2 parts).
            Assert.Equal(new[] { "12", "50" }, JString.instancehelper_split("12.50.", "\\.", 0));
            // A negative limit keeps them; a positive one caps the number of parts.
            Assert.Equal(new[] { "12", "50", "" }, JString.instancehelper_split("12.50.", "\\.", -1));
            Assert.Equal(new[] { "a", "b c" }, JString.instancehelper_split("a b c", " ", 2));
            // A leading separator gives a leading empty string, but a zero-width match at the start does not.
            Assert.Equal(new[] { "", "a", "b" }, JString.instancehelper_split(" a b", "\\s+"));
            Assert.Equal(new[] { "a", "b", "c" }, JString.instancehelper_split("abc", ""));
            // No match: the input itself.
            Assert.Equal(new[] { "abc" }, JString.instancehelper_split("abc", "="));
        }

        [Fact]
        public void MatchesAndReplaceAllUseJavaRegex()
        {
            // matches is anchored at both ends.
            Assert.True(JString.instancehelper_matches("+000", "(\\+|-)?0*"));
            Assert.False(JString.instancehelper_matches("+0001", "(\\+|-)?0*"));
            Assert.True(JString.instancehelper_matches("ab", "\\p{Alpha}++"));
            // Java group references in the replacement, and \$ as a literal dollar.
            Assert.Equal("2019", JString.instancehelper_replaceAll("content_v2019", "^.*?(\\d{4})", "$1"));
            Assert.Equal("$5", JString.instancehelper_replaceAll("5", "(\\d)", "\\$$1"));
            Assert.Equal("x", JString.instancehelper_replaceAll("   x", "^\\s+", ""));
            Assert.Equal("a.b", JString.instancehelper_replaceAll("a.b", "\\Q.\\E", "."));
        }

        [Fact]
        public void MapExceptionMapsOnlyWhatJavaWouldThrow()
        {
            // A CLR fault the JVM raises as a Java exception is handed back mapped...
            var npe = ByteCodeHelper.MapException<java.lang.Exception>(new System.NullReferenceException(), ByteCodeHelper.MapFlags.None);
            Assert.IsType<java.lang.NullPointerException>(npe);
            var nfe = ByteCodeHelper.MapException<java.lang.Exception>(new System.FormatException("x"), ByteCodeHelper.MapFlags.None);
            Assert.IsType<java.lang.NumberFormatException>(nfe);
            // ...an Error is not an Exception, and NoRemapping leaves CLR exceptions alone: callers rethrow on null.
            Assert.Null(ByteCodeHelper.MapException<java.lang.Exception>(new java.lang.AssertionError("a"), ByteCodeHelper.MapFlags.None));
            Assert.Null(ByteCodeHelper.MapException<java.io.IOException>(new System.IO.IOException("io"), ByteCodeHelper.MapFlags.NoRemapping));
            var io = ByteCodeHelper.MapException<java.io.IOException>(new System.IO.IOException("io"), ByteCodeHelper.MapFlags.None);
            Assert.Equal("io", io.getMessage());
        }
    }
}
