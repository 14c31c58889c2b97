/*
 * Holds one available form's names, description and three date strings, and builds a multi-line
 * display label from them when constructed.
 */
using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Class for list of available forms
    /// </summary>
    public class FormsAvailableInfo
    {        
        public string ShortName { get; set; }
        public string FullName { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string FileDate { get; set; }
        public string PrintDate { get; set; }
        public string EFileDate { get; set; }

        public FormsAvailableInfo(string formshortname, string formfullname, string formdesc, string formfiledate, string formprintdate, string formefiledate)
        {
            ShortName = formshortname;
            FullName = formfullname;
            Description = formdesc;
            FileDate = formfiledate;
            PrintDate = formprintdate;
            EFileDate = formefiledate;
            // Joins short name, full name and description with Environment.NewLine and ends with
            // one more newline; a null part adds nothing, so ("A", null, "B") gives A, an empty
            // line, then B.
            DisplayName = formshortname + Environment.NewLine + formfullname + Environment.NewLine + formdesc + Environment.NewLine;
        }
    }    
}
