/*
 * Turns a color string into a java.awt.Color. The string is first looked up in a fixed table of
 * thirteen names, then parsed with Color.decode, and black is used when the input is null or
 * cannot be parsed.
 */
using System;


namespace com.intuit.cg.fs.fps.pdf
{
    public class PdfColor : java.lang.Object
    {
        /// <summary>
        /// Keys are case-sensitive: "darkGray" is found, but "Red" or "darkgray" are not found here
        /// and go on to Color.decode.
        /// </summary>
        private static java.util.Map COLORS;

        static PdfColor()
        {
            COLORS = new java.util.HashMap();
            COLORS.put("black", java.awt.Color.black);
            COLORS.put("red", java.awt.Color.red);
            COLORS.put("green", java.awt.Color.green);
            COLORS.put("blue", java.awt.Color.blue);
            COLORS.put("pink", java.awt.Color.pink);
            COLORS.put("orange", java.awt.Color.orange);
            COLORS.put("yellow", java.awt.Color.yellow);
            COLORS.put("magenta", java.awt.Color.magenta);
            COLORS.put("cyan", java.awt.Color.cyan);
            COLORS.put("darkGray", java.awt.Color.darkGray);
            COLORS.put("gray", java.awt.Color.gray);
            COLORS.put("lightGray", java.awt.Color.lightGray);
            COLORS.put("white", java.awt.Color.white);
        }

        public static java.awt.Color getColor(string nameOrRGB)
        {
            java.awt.Color color = java.awt.Color.black;
            if (nameOrRGB != null)
            {
                // A table hit wins over parsing, so "black" resolves here while "#00FF00" misses
                // the table and is decoded to green.
                color = (java.awt.Color)COLORS.get(nameOrRGB);
                if (color == null)
                {
                    try
                    {
                        color = java.awt.Color.decode(nameOrRGB);
                    }
                    catch (java.lang.Exception)
                    {
                        // Any decode failure, such as "Red" or "purple", falls back to black
                        // instead of reaching the caller.
                        color = java.awt.Color.black;
                    }
                }
            }

            return color;
        }

        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private PdfColor()
        {
        }
    }
}
