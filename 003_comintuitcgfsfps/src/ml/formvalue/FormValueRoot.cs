/*
 * Models the root of a form-value tree: one element tagged "FormValueML" that holds a set of
 * identity and version attributes and a list of child formsets. A root is filled only through the
 * nested Builder. builder() creates an empty root backed by a mutable list container. The
 * Builder's setters write fields through the static accessors, and add() merges a child into any
 * existing child that has the same full id. During XML parsing, startChildElement turns each
 * "formset" element into a formset builder. Once built, accept() lets a visitor walk the children,
 * and getAttributes() writes the fields back out.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;
using java.text;
using java.util;

using org.xml.sax;

using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.identity;

namespace com.intuit.cg.fs.fps.ml.formvalue {
  [Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;>;Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;")]
  [Implements(new string[] { "com.intuit.cg.fs.fps.ml.formvalue.FormValueElement" })]
  public sealed class FormValueRoot : CompositeElement, Content, Identifiable, Element, FormValueElement {
    // Set only through setPrimarySSN, which the Builder calls. It is read and written under the
    // PRIMARY_SSN name so that parsing and output use the same key.
    private string primarySSN;

    private string contentImplementationVersion;

    private string contentAPIVersion;

    private string serviceImplementationVersion;

    private string serviceAPIVersion;

    private string serviceName;

    private string compatibilityVersion;

    // Shared by getAttributes() and Builder.attributes(), so renaming it changes both the read key
    // and the write key together.
    private const string PRIMARY_SSN = "primarySSN";

    // The constructor passes this same literal to the base class, so the two must change together.
    public const string TAG = "FormValueML";

    [LineNumberTable(new byte[] {
        98, 140, 159, 4, 140, 199
    })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool accept( FormValueVisitor visitor) {
      // enterRoot decides whether any children are visited at all. exitRoot below runs in either
      // case, and its result becomes the return value.
      if (visitor.enterRoot(this)) {
        Iterator iterator = getChildren().iterator();
        while (true) {
          if (!iterator.hasNext()) {
            break;
          }
          FormValueElement child = (FormValueElement)iterator.next();
          // Iteration stops at the first child that returns false. With children A, B and C, if B
          // returns false then C is never visited, but exitRoot is still called.
          if (!child.accept(visitor)) {
            break;
          }
        }
      }
      return visitor.exitRoot(this);
    }

    // Passes the tag and a null full id, so the root carries no identity of its own. Children live
    // in the supplied container.
    [LineNumberTable(new byte[] {
        8, 109
    })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;>;)V")]
    private FormValueRoot(com.intuit.cg.fs.fps.ml.common.Container container) : base("FormValueML", (Item.FullId)null, container) {

    }

    // Each call returns a new Builder that wraps its own fresh, empty root.
    [LineNumberTable(50)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Builder builder() {
      return new Builder();
    }

    public string getCompatibilityVersion() {
      return compatibilityVersion;
    }

    public string getServiceName() {
      return serviceName;
    }

    public string getServiceAPIVersion() {
      return serviceAPIVersion;
    }

    public string getServiceImplementationVersion() {
      return serviceImplementationVersion;
    }

    public string getContentAPIVersion() {
      return contentAPIVersion;
    }

    public string getContentImplementationVersion() {
      return contentImplementationVersion;
    }

    public string getPrimarySSN() {
      return primarySSN;
    }



    [LineNumberTable(124)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FormValueFormset getFormset( Item.FullId fullId) {
      // Casts whatever child matches the id, so every child found this way must be a formset. When
      // find returns null (add() relies on that case), this method returns null too.
      return (FormValueFormset)FormValueChildren.find(getChildren(), fullId);
    }

    [LineNumberTable(new byte[] {
        82, 114, 114, 114, 114, 114, 146, 
        146
    })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void getAttributes( AttributeCollector attributes) {
      // The first five attributes are added even when their value is null. The two content
      // versions below are added only when the collector judges them non-empty.
      attributes.addAttribute(PRIMARY_SSN, (object)primarySSN);
      attributes.addAttribute("compatibilityVersion", (object)compatibilityVersion);
      attributes.addAttribute("serviceName", (object)serviceName);
      attributes.addAttribute("serviceAPIVersion", (object)serviceAPIVersion);
      attributes.addAttribute("serviceImplementationVersion", (object)serviceImplementationVersion);
      attributes.addAttributeIfNotEmpty("contentAPIVersion", contentAPIVersion);
      attributes.addAttributeIfNotEmpty("contentImplementationVersion", contentImplementationVersion);
    }

    // Lets the Builder construct the root. The marker is ignored, and the Builder passes null for
    // it.
    [Modifiers(Modifiers.Synthetic)]
    [LineNumberTable(28)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal FormValueRoot(com.intuit.cg.fs.fps.ml.common.Container container, SyntheticAccess marker) : this(container) {

    }

    // Like the six setters that follow, this assigns one field on the given root and returns the
    // value it assigned. In the shown code only the Builder calls these.
    [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
    [LineNumberTable(28)]
    internal static  string setCompatibilityVersion(FormValueRoot root, string value) {
      root.compatibilityVersion = value;
      return value;
    }

    [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
    [LineNumberTable(28)]
    internal static  string setServiceName(FormValueRoot root, string value) {
      root.serviceName = value;
      return value;
    }

    [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
    [LineNumberTable(28)]
    internal static  string setServiceAPIVersion(FormValueRoot root, string value) {
      root.serviceAPIVersion = value;
      return value;
    }

    [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
    [LineNumberTable(28)]
    internal static  string setServiceImplementationVersion(FormValueRoot root, string value) {
      root.serviceImplementationVersion = value;
      return value;
    }

    [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
    [LineNumberTable(28)]
    internal static  string setContentAPIVersion(FormValueRoot root, string value) {
      root.contentAPIVersion = value;
      return value;
    }

    [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
    [LineNumberTable(28)]
    internal static  string setContentImplementationVersion(FormValueRoot root, string value) {
      root.contentImplementationVersion = value;
      return value;
    }

    [LineNumberTable(28)]
    [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
    internal static  string setPrimarySSN(FormValueRoot root, string value) {
      root.primarySSN = value;
      return value;
    }

    // Wraps the single root created in its constructor. access() returns that root, so every
    // setter and add() mutates the same instance.
    [Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement$Builder<Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueElement;Lcom/intuit/cg/fs/fps/ml/formvalue/FormValueRoot;>;")]
    [SourceFile("FormValueRoot.java")]
    [InnerClass(null, Modifiers.Public | Modifiers.Static)]
    public class Builder : CompositeElement.Builder {

      /// <summary>
      /// A MutableListContainer is used so that add() can later replace an existing child in place.
      /// </summary>
      [LineNumberTable(new byte[] {
          123, 113
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal Builder() : base(new FormValueRoot(new com.intuit.cg.fs.fps.ml.common.MutableListContainer(), (SyntheticAccess)null)) {

      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {
          160, 151, 114
      })]
      public virtual Builder primarySSN( string value) {
        FormValueRoot.setPrimarySSN((FormValueRoot)access(), value);
        return this;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {
          160, 85, 114
      })]
      public virtual Builder compatibilityVersion( string value) {
        FormValueRoot.setCompatibilityVersion((FormValueRoot)access(), value);
        return this;
      }

      [LineNumberTable(new byte[] {
          160, 96, 114
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Builder serviceName( string value) {
        FormValueRoot.setServiceName((FormValueRoot)access(), value);
        return this;
      }

      [LineNumberTable(new byte[] {
          160, 107, 114
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Builder serviceAPIVersion( string value) {
        FormValueRoot.setServiceAPIVersion((FormValueRoot)access(), value);
        return this;
      }

      [LineNumberTable(new byte[] {
          160, 118, 114
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Builder serviceImplementationVersion( string value) {
        FormValueRoot.setServiceImplementationVersion((FormValueRoot)access(), value);
        return this;
      }

      [LineNumberTable(new byte[] {
          160, 129, 114
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Builder contentAPIVersion( string value) {
        FormValueRoot.setContentAPIVersion((FormValueRoot)access(), value);
        return this;
      }

      [LineNumberTable(new byte[] {
          160, 140, 114
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Builder contentImplementationVersion( string value) {
        FormValueRoot.setContentImplementationVersion((FormValueRoot)access(), value);
        return this;
      }

      /// <summary>
      /// Seeds a formset builder from an existing formset. add() uses this as the base for a merge.
      /// The builder is not attached to the root here.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(296)]
      public virtual FormValueFormset.Builder formset( FormValueFormset source) {
        return new FormValueFormset.Builder(source);
      }

      [LineNumberTable(276)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual FormValueFormset.Builder formset( string idValue) {
        // Creates a detached formset builder. Attaching the result to the root is left to the
        // caller.
        return new FormValueFormset.Builder(idValue);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      [LineNumberTable(new byte[] {
          160, 193, 103, 109, 166, 205, 103, 167,
          121, 137
      })]
      public virtual Builder add( FormValueElement child) {
        // The child's full id decides whether it is appended or merged, keeping one child per id.
        Item.FullId fullId = child.getFullId();
        FormValueElement formValueElement = (FormValueElement)FormValueChildren.find(access().getChildren(), fullId);
        if (formValueElement == null) {
          // No child has this id yet, so the child is appended as is.
          base.add((Element)child);
        }
        else {
          // Both casts assume that duplicate ids only ever occur between formsets; any other
          // element type fails with an InvalidCastException. The existing formset is the seed and
          // the incoming one is merged into it. For example, adding a second formset with id X
          // leaves exactly one child X whose content holds both.
          FormValueFormset formValueFormset = (FormValueFormset)formValueElement;
          FormValueFormset formValueFormset2 = (FormValueFormset)child;
          FormValueFormset formValueFormset3 = (FormValueFormset)formset(formValueFormset).merge(formValueFormset2).build();
          // The merged formset takes the place of the existing entry: one formset per id.
          FormValueChildren.addOrReplace(access(), formValueFormset3);
        }
        return this;
      }

      [LineNumberTable(new byte[] {
          160, 68, 119, 119, 119, 119, 119, 119,
          119
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual Builder attributes( Attributes atts) {
        // Attributes are read with an empty namespace URI. SAX getValue returns null for an absent
        // attribute, so a missing attribute resets its field to null and overwrites any earlier
        // value.
        primarySSN(atts.getValue("", PRIMARY_SSN));
        compatibilityVersion(atts.getValue("", "compatibilityVersion"));
        serviceName(atts.getValue("", "serviceName"));
        serviceAPIVersion(atts.getValue("", "serviceAPIVersion"));
        serviceImplementationVersion(atts.getValue("", "serviceImplementationVersion"));
        contentAPIVersion(atts.getValue("", "contentAPIVersion"));
        contentImplementationVersion(atts.getValue("", "contentImplementationVersion"));
        return this;
      }

      [LineNumberTable(286)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual FormValueFormset.Builder formset( Item.FullId fullId) {
        // Creates a formset builder from a full id, not attached to the root.
        return new FormValueFormset.Builder(fullId);
      }

      [LineNumberTable(new byte[] {
          160, 219, 144, 119, 104, 130
      })]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override Content.Handler startChildElement( string name, Attributes atts) {
        // Only child elements named "formset" are handled. For those, a builder is created from
        // the "id" attribute, the remaining attributes are applied, and that builder is returned
        // to receive the nested content. Any other name returns null.
        if (java.lang.String.instancehelper_equals("formset", (object)name)) {
          FormValueFormset.Builder formValueFormset = formset(atts.getValue("", "id"));
          formValueFormset.attributes(atts);
          return formValueFormset;
        }
        return null;
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      [LineNumberTable(165)]
      [Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public override Element.Builder add( Element x0) {
        // Forwards to the typed add(). An element that is not a FormValueElement fails the cast
        // here.
        return add((FormValueElement)x0);
      }
    }

    [Modifiers(Modifiers.Super | Modifiers.Synthetic)]
    [SourceFile("FormValueRoot.java")]
    [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
    [EnclosingMethod("com.intuit.cg.fs.fps.ml.formvalue.FormValueRoot", (string)null, (string)null)]
    internal class SyntheticAccess : java.lang.Object {
      internal SyntheticAccess() {
        throw null;
      }
    }
  }
}
