/*
 * Declares two accessors: one returning a string key, one returning an object value.
 */
using com.github.cliftonlabs.json_simple;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.github.cliftonlabs.json_simple
{
	public interface JsonKey
	{
		string getKey();

		object getValue();
	}
}
