/*
 * Wraps a string as an AbstractBlock typed by Integer. The constructor passes the size and
 * Integer's class to the base, and keeps the string unchanged for getContent.
 */
namespace com.intuit.cg.fs.fps.format.test
{
  using global::IKVM.Runtime;
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Diagnostics;
  using global::System.IO;
  using global::System.Runtime.CompilerServices;
  using global::System.Runtime.InteropServices;
  using com.intuit.cg.fs.fps.format;
  using global::IKVM.Attributes;

  [Signature("Lcom/intuit/cg/fs/fps/format/AbstractBlock<Ljava/lang/Integer;>;")]
  public sealed class TSTBlock : AbstractBlock
  {
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private string content;

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] {159, 168, 110, 103})]
    public TSTBlock(
      int size,
      string @in)
      : base(global::ikvm.@internal.ClassLiteral<java.lang.Integer>.Value, size)
    {
      // Stored as given; nothing here compares its length with size or checks it for null.
      this.content = @in;
    }

    internal string getContent()
    {
      return this.content;
    }
  }
}
