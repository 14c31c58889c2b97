// Part of the com.belvolio.text.pdf replacement with no counterpart in the PDF package: lays a
// text out over a chain of line widths (one region after another) with one horizontal scale for
// all of them, written from its caller (ITextFormWriter.addChainedText).
using System.Collections.Generic;

namespace com.belvolio.text.pdf
{
	/// <summary>
	/// Splits a text into chunks, one per width, breaking after a split character (whitespace or
	/// one of "-.,:;)]/") where the text no longer fits. When the whole text does not fit at full
	/// width, the chain is tried again with the text squeezed horizontally in steps of 10%, at
	/// most maxScale steps; getScale gives the horizontal scaling (100 = unscaled) that the chunks
	/// are measured at. Text that fits at no step is cut after the last width.
	/// </summary>
	public class PdfChain
	{
		private const int SCALE_STEP = 10;

		private const string SPLIT_CHARACTERS = "-.,:;)]/";

		private readonly List<string> chunks = new List<string>();

		private readonly float scale;

		public PdfChain(int maxScale, string text, float[] widths, Font font)
		{
			BaseFont baseFont = font.getBaseFont();
			float size = font.f.Size;
			float tryScale = 100f;
			for (int step = 0; ; step++)
			{
				tryScale = 100f - step * SCALE_STEP;
				string rest = Layout(text, widths, baseFont, size, tryScale);
				if (rest.Length == 0 || step >= maxScale || tryScale - SCALE_STEP <= 0)
					break;
			}
			// A single chunk that needed squeezing gets the exact scale that fills its width.
			if (chunks.Count == 1 && tryScale < 100f)
			{
				float full = Width(chunks[0], baseFont, size);
				if (full > 0)
					tryScale = System.Math.Min(100f, 100f * widths[0] / full);
			}
			scale = tryScale;
		}

		/// <summary>The horizontal scaling, in percent, to draw every chunk with.</summary>
		public virtual float getScale() => scale;

		/// <summary>The text for the i-th width; empty where the text ended before it.</summary>
		public virtual string getChunk(int i) => i < chunks.Count ? chunks[i] : "";

		/// <summary>Fills the chunks at the given scale and gives the text left over.</summary>
		private string Layout(string text, float[] widths, BaseFont font, float size, float atScale)
		{
			chunks.Clear();
			string rest = text.Trim();
			for (int i = 0; i < widths.Length && rest.Length > 0; i++)
			{
				float room = widths[i] * 100f / atScale;
				int end = FittingEnd(rest, room, font, size);
				chunks.Add(rest.Substring(0, end).TrimEnd());
				rest = rest.Substring(end).Trim();
			}
			return rest;
		}

		/// <summary>
		/// The length of the longest start of the text that fits in the room and ends at a split
		/// point (or the text's end); a line break ends it early. When no split point fits, the
		/// word is cut at the last character that fits, taking at least one.
		/// </summary>
		private static int FittingEnd(string text, float room, BaseFont font, float size)
		{
			int best = -1;
			for (int i = 0; i <= text.Length; i++)
			{
				bool splitHere = i == text.Length || char.IsWhiteSpace(text[i]) || (i > 0 && SPLIT_CHARACTERS.IndexOf(text[i - 1]) >= 0);
				if (!splitHere)
					continue;
				if (i > 0 && Width(text.Substring(0, i).TrimEnd(), font, size) > room)
					break;
				if (i > 0)
					best = i;
				if (i < text.Length && (text[i] == '\n' || text[i] == '\r') && best > 0)
					break;
			}
			if (best > 0)
				return best;
			int end = 1;
			while (end < text.Length && Width(text.Substring(0, end + 1), font, size) <= room)
				end++;
			return end;
		}

		private static float Width(string text, BaseFont font, float size) => font.getWidthPoint(text, size);
	}
}
