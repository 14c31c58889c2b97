/*
 * Defines the fixed set of print types as a Java-style enum built on java.lang.Enum. The
 * constructor is private, so the seven instances declared here are the only ones.
 */
using System;

namespace com.intuit.service.fps.api
{
    /// <summary>
    /// Enum-style class with ordinals 0 to 6 in declaration order; allValues must keep the same
    /// order. All and DataOnly are the names other callers use for the same constants.
    /// </summary>
    [Serializable]
    public sealed class PrintType : java.lang.Enum
    {
        public static readonly PrintType NORMAL = new PrintType("NORMAL", 0);
        public static readonly PrintType BLANK = new PrintType("BLANK", 1);
        public static readonly PrintType ACTIVE = new PrintType("ACTIVE", 2);
        public static readonly PrintType VALUES_ONLY = new PrintType("VALUES_ONLY", 3);
        public static readonly PrintType VALUES_AND_PDF = new PrintType("VALUES_AND_PDF", 4);

        public static readonly PrintType DATA_ONLY = new PrintType("DATA_ONLY", 5);
        public static readonly PrintType APPROVAL_BLANK = new PrintType("APPROVAL_BLANK", 6);
        /// <summary>
        /// These aliases hold the very same instances as NORMAL and DATA_ONLY, so reference
        /// comparison treats them as equal. They are not added to allValues, so values() never
        /// returns duplicates.
        /// </summary>
        public static readonly PrintType All = NORMAL;
        public static readonly PrintType DataOnly = DATA_ONLY;
        private static readonly PrintType[] allValues = new PrintType[] { NORMAL, BLANK, ACTIVE, VALUES_ONLY, VALUES_AND_PDF, DATA_ONLY, APPROVAL_BLANK };

        private PrintType(string name, int ordinal)
            : base(name, ordinal)
        {
        }

        public static PrintType[] values()
        {
            // Returns a copy, so callers cannot reorder or replace entries in the shared array
            // that values() relies on.
            return (PrintType[])allValues.Clone();
        }

        public static PrintType valueOf(string name)
        {
            return (PrintType)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<PrintType>.Value, name);
        }
    }
}
