/*
 * Declares output two ways: as a returned string, or written to a Writer, which may throw
 * IOException.
 */
using com.github.cliftonlabs.json_simple;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.github.cliftonlabs.json_simple
{
	public interface Jsonable
	{
		string toJson();

		[Throws(new string[] { "java.io.IOException" })]
		void toJson(global::java.io.Writer w);
	}
}
