/*
 * Makes implementers supply toString. The lowercase name is a separate member from .NET's
 * ToString.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.identity
{
    public interface Identity
    {
        string toString();
    }
}
