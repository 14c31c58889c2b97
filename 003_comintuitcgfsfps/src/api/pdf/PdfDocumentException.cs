/*
 * Unchecked exception for PDF document failures; it extends the Java RuntimeException so callers
 * need not declare it, and each public constructor passes its message, its cause or both straight
 * to the base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.api.pdf
{
  [Serializable]
  public class PdfDocumentException : java.lang.RuntimeException
  {
    private const long serialVersionUID = 1L;

    [LineNumberTable(new byte[] {159, 165, 105})]
    public PdfDocumentException(string message)
      : base(message)
    {
    }
    
    [LineNumberTable(new byte[] {159, 176, 106})]
    public PdfDocumentException(string message, Exception cause)
      : base(message, cause)
    {
    }
    
    [LineNumberTable(new byte[] {159, 186, 105})]
    public PdfDocumentException(Exception cause)
      : base(cause)
    {
    }
    
    /// <summary>
    /// Deserialization constructor that .NET serialization calls to rebuild the exception; it is
    /// hidden from the Java side.
    /// </summary>
    [HideFromJava]
    protected PdfDocumentException(SerializationInfo arg0, StreamingContext arg1)
      : base(arg0, arg1)
    {
    }
  }
}
