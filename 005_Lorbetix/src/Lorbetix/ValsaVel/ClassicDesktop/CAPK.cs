using System;

namespace Lorbetix.ValsaVel.ClassicDesktop
{
    /// <summary>
    /// All fields start as empty strings, so an unset field reads as empty, never null.
    /// </summary>
    public class CAPK
    {
        public string location = string.Empty;      //CAPK file name label
	    public string rid = string.Empty;           //RID
	    public string index = string.Empty;          //CA Key Index
	    public string exponent = string.Empty;      //Exponent
	    public string modulus = string.Empty;       //Modulus
	    public string checksum = string.Empty;      //Hash
        public string size = string.Empty;
    }
}
