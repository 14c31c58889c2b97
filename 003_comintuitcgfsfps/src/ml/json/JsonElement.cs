/*
 * Abstract base for JSON values; each writes itself through writeTo.
 */
using java.lang;

namespace com.intuit.cg.fs.fps.ml.json
{
	public abstract class JsonElement : Object
	{
		protected internal abstract void writeTo(JsonWriter jw);

		public JsonElement() : base()
		{
		}
	}
}
