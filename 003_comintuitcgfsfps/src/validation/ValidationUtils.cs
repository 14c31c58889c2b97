/*
 * Static helper that converts a legacy Path into an XPathExpression by passing it straight to
 * XPathParser. It adds no checks or changes of its own.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.xpath;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.intuit.cg.fs.fps.validation
{
  [SourceFile("ValidationUtils.java")]
  [Modifiers(Modifiers.Public | Modifiers.Super)]
  public class ValidationUtils : Object
  {
    [LineNumberTable((ushort) 11)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static XPathExpression convertLegacyPath(Path path)
    {
      return XPathParser.convertLegacyPathToXPathExpression(path);
    }

    [LineNumberTable((ushort) 7)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ValidationUtils()
    {
    }
  }
}
