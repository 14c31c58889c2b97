/*
 * Font metrics: a name plus width, ascent and descent values, each computed for a float argument.
 */
using com.intuit.cg.fs.fps.api.pdf;
namespace com.intuit.cg.fs.fps.api.pdf
{
	public interface PdfFont
	{
		string getName();
		float getEffectiveWidth(string str, float f);
		float getAscent(float f);
		float getMaxAscent(float f);
		float getDescent(float f);
		float getMaxDescent(float f);
	}
}
