/*
 * Holds one signature field: its identity string, the PDF region it covers, its SignatureType and
 * its SignaturePerson. Only the constructor sets these fields, with no null checks, and each
 * getter returns the stored reference.
 */
using System;

namespace com.intuit.cg.fs.fps.api.signature
{
	public class SignatureField : java.lang.Object
	{
		private string identity;

		private com.intuit.cg.fs.fps.api.pdf.PdfRegion region;

		private SignatureType type;

		private SignaturePerson person;

		public SignatureField(string identity, com.intuit.cg.fs.fps.api.pdf.PdfRegion region, SignatureType type, SignaturePerson person)
		{
			SignatureField _ = this;
			this.identity = identity;
			this.region = region;
			this.type = type;
			this.person = person;
		}

		/// <summary>
		/// Returns the identity given to the constructor; getId and the field have different names.
		/// </summary>
		public virtual string getId()
		{
			return identity;
		}

		public virtual com.intuit.cg.fs.fps.api.pdf.PdfRegion getRegion()
		{
			return region;
		}

		public virtual SignatureType getType()
		{
			return type;
		}

		public virtual SignaturePerson getPerson()
		{
			return person;
		}
	}
}
