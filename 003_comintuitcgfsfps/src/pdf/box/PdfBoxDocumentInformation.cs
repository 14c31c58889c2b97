/*
 * Adapts a PDFBox document information dictionary to the PdfDocumentInformation interface. Author,
 * creator, keywords, producer, subject and title pass straight through to the wrapped object. The
 * creation and modification dates are instead read as raw dictionary entries and returned as their
 * stored text, without being parsed.
 */
using java.lang;
using org.apache.pdfbox.cos;
using org.apache.pdfbox.pdmodel;
using com.intuit.cg.fs.fps.api.pdf;
namespace com.intuit.cg.fs.fps.pdf.box {

    public class PdfBoxDocumentInformation : PdfDocumentInformation {

        private PDDocumentInformation actual;

        /// <summary>
        /// Returns the entry's raw string when it is a COSString; a missing entry or an entry of
        /// any other type gives null.
        /// </summary>
        private string getDateAsString(COSName name) {
            COSBase actualDate = actual.getCOSObject().getDictionaryObject(name);
            if (actualDate is COSString) {
                return ((COSString) actualDate).getString();
            }
            return null;
        }

        internal PdfBoxDocumentInformation(PDDocumentInformation actual) {
            this.actual = actual;
        }

        public virtual string getAuthor() {
            return actual.getAuthor();
        }

        public virtual string getCreationDate() {
            return getDateAsString(COSName.CREATION_DATE);
        }

        public virtual string getCreator() {
            return actual.getCreator();
        }

        public virtual string getKeywords() {
            return actual.getKeywords();
        }

        public virtual string getModificationDate() {
            return getDateAsString(COSName.MOD_DATE);
        }

        public virtual string getProducer() {
            return actual.getProducer();
        }

        public virtual string getSubject() {
            return actual.getSubject();
        }

        public virtual string getTitle() {
            return actual.getTitle();
        }

    }
}
