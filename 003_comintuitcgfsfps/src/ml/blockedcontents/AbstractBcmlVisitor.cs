/*
 * Default BcmlVisitor in which every callback ends in keepVisiting, which returns true. enterRoot
 * and exitRoot upcast the root to BcmlElement and forward it to the generic hooks, so overriding
 * enterElement or exitElement affects every node kind handled here.
 */
namespace com.intuit.cg.fs.fps.ml.blockedcontents
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Diagnostics;
  using global::System.IO;
  using global::System.Runtime.CompilerServices;
  using global::System.Runtime.InteropServices;
  using global::IKVM.Attributes;
  using global::IKVM.Runtime;
  using global::java.lang;

  public class AbstractBcmlVisitor : java.lang.Object, BcmlVisitor
  {
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(41)]
    public virtual bool enterElement(
      BcmlElement element)
    {
      return keepVisiting();
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(51)]
    public virtual bool exitElement(
      BcmlElement element)
    {
      return keepVisiting();
    }

    /// <summary>
    /// Sits behind both generic hooks, so overriding it changes every default answer at once.
    /// </summary>
    public virtual bool keepVisiting()
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(12)]
    public AbstractBcmlVisitor()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(17)]
    public virtual bool enterRoot(
      BcmlRoot root)
    {
      return enterElement((BcmlElement) root);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(23)]
    public virtual bool exitRoot(BcmlRoot root)
    {
      return exitElement((BcmlElement) root);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] {159, 171, 104})]
    public virtual bool visitBlockedContentVersion(
      BcmlBlockedContentVersion bcv)
    {
      // The version node is entered and exited in one call, and only exitElement's result is
      // returned.
      this.enterElement((BcmlElement) bcv);
      return this.exitElement((BcmlElement) bcv);
    }
  }
}
