/*
 * Holds the process-wide PdfFactory, starting as ITextFactory.INSTANCE. setFactory swaps in
 * another factory for all later getFactory calls and stores null unchanged.
 */
#region

using System;

#endregion

namespace com.intuit.cg.fs.fps.api.pdf
{
    public sealed class PdfFactoryProvider : java.lang.Object
    {
        private static PdfFactory factory;

        static PdfFactoryProvider()
        {
            factory = com.intuit.cg.fs.fps.pdf.itext.ITextFactory.INSTANCE;
        }

        private PdfFactoryProvider()
        {
        }

        public static void setFactory(PdfFactory factory)
        {
            PdfFactoryProvider.factory = factory;
        }

        public static PdfFactory getFactory()
        {
            return factory;
        }
    }
}
