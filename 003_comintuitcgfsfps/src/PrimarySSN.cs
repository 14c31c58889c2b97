/*
 * Finds the value of one field inside one form of an FML tree and returns a checksum of it. The
 * static checksum method runs a fresh visitor over the tree. The visitor goes only into the form
 * whose id is FORM, skips every table, and stores the first matching field value. After that,
 * keepVisiting turns false and the walk stops.
 */
using System;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.common;

namespace com.intuit.cg.fs.fps
{
    public sealed class PrimarySSN : AbstractFmlVisitor
    {
        private String result;
        public const String FORM = "PrintHeader";
        public const String FIELD = "PrimarySSN";

        public static String checksum(FmlElement root)
	    {
		PrimarySSN visitor = new PrimarySSN();
		if (root != null) {
			root.accept(visitor);
		}
		return visitor.getResult();
	    }

        private PrimarySSN()
        {
        }

        private String getResult()
        {
            Checksum checksum = Checksum.getInstance();
            if (result != null)
            {
                checksum.update(result);
            }
            return checksum.getResult();
        }

        protected internal override bool keepVisiting()
        {
            return result == null;
        }

        public override bool enterForm(FmlForm form)
        {
            return (FORM.Equals(form.getId()));
        }

        public override bool enterTable(FmlTable table)
        {
            return false;
        }

        public override bool enterField(FmlField field)
        {
            if (FIELD.Equals(field.getId()))
            {
                FmlValue value = field.getValue();
                // A field with no value still counts as found: an empty string is stored, so the
                // walk ends here too.
                result = (value != null) ? value.getValue() : "";
            }
            return keepVisiting();
        }
    }
}
