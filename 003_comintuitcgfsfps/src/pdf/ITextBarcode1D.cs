/*
 * Renders a one-dimensional barcode into a PDF content stream for a text field template. render
 * asks createImage to build an image from the wrapped barcode. writeImage then scales that image
 * to the field's physical region, rotating it when the region is taller than it is wide, and adds
 * it to the content. If building the image raises a runtime exception, the failure is journaled as
 * an error event and a null image comes back, so nothing is drawn and render returns false. A
 * document failure while adding the image is rethrown as a system exception.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.render;
using com.intuit.cg.fs.fps.template;
using com.belvolio.text.pdf;
using com.intuit.services.fs.common.exception;
using com.intuit.cg.fs.fps.journal;
using com.belvolio.text;

namespace com.intuit.cg.fs.fps.pdf
{
    public class ITextBarcode1D : java.lang.Object
    {
        private Barcode barcode;

        private const int ROTATE_VERTICAL = 270;
        
        /// <summary>
        /// Returns null instead of throwing when barcode generation raises a runtime exception, and
        /// records the failure with the field's full id so it can be traced to its template.
        /// </summary>
        public virtual Image createImage(PdfContentByte content, TextFieldTemplate fieldTemplate) 
        {
            Image image = null;
            try 
            {
                image = barcode.createImageWithBarcode(content, null, null);
            }
                catch (java.lang.RuntimeException e) 
            {
                string message = fieldTemplate.getFullId().ToString() + ": Could not render barcode image; reason: " + e.getMessage();
                DomainEvent domainEvent = new DomainEvent.Generator(Event.Severity.ERROR, message).loggable(true).inResponse(true).generate();
                EventJournal.addEvent(domainEvent);
            }
            return image;
        }

        private void writeImage(PdfContentByte content, TextFieldTemplate fieldTemplate, Image image)
        {
            if (image != null) 
            {
                Region physical = Page.toRegion(fieldTemplate, fieldTemplate.getPhysicalRegion());
                float left = physical.getLeft();
                float bottom = physical.getBottom();
                float length = physical.getWidth();
                float height = physical.getHeight();
                // Orientation follows the region's shape. For a region 20 wide and 100 high,
                // rotate is true, so the image is scaled to length 100 and height 20 and then
                // turned 270 degrees to fill the upright box.
                bool rotate = height > length;
                if(rotate)
                {
                    length = physical.getHeight();
                    height = physical.getWidth();
                }
                image.scaleAbsoluteWidth(length);
                image.scaleAbsoluteHeight(height);
                image.setAbsolutePosition(left, bottom);
                if(rotate)
                {
                    image.setRotationDegrees(ROTATE_VERTICAL);
                    image.rotate();
                }
                try 
                {
                    content.addImage(image);
                } 
                    catch (DocumentException e) 
                {
                    throw new com.intuit.services.fs.common.exception.SystemException(e);
                }
            }
        }

        public ITextBarcode1D(Barcode barcode) 
        {
            this.barcode = barcode;
        }

        public virtual String getCode() 
        {
            return barcode.getCode();
        }

        public virtual bool render(PdfContentByte content, TextFieldTemplate fieldTemplate) 
        {
            Image image = createImage(content, fieldTemplate);
            writeImage(content, fieldTemplate, image);
            // The result says only whether an image was created; when one was, writeImage has
            // either added it or thrown.
            return image != null;
        }

    }
}
