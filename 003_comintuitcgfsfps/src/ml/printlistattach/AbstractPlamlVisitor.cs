/*
 * Supplies a default for every PlamlVisitor callback, so a subclass overrides only the node kinds
 * it cares about. Each typed enter or exit method upcasts its node to PlamlElement and forwards it
 * to enterElement or exitElement. Both of those return keepVisiting, which is true here. A
 * subclass can act on every node by overriding the two generic hooks, on one kind by overriding
 * its typed method, or change every default answer by overriding keepVisiting. The class holds no
 * fields.
 */
namespace com.intuit.cg.fs.fps.ml.printlistattach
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

  public class AbstractPlamlVisitor : java.lang.Object, PlamlVisitor
  {
    /// <summary>
    /// Generic entry hook reached by every typed enter method below. It is protected internal, so
    /// subclasses and this assembly can override or call it, but outside callers go through the
    /// typed methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(395)]
    protected internal virtual bool enterElement(
      PlamlElement element)
    {
      return keepVisiting();
    }

    /// <summary>
    /// Generic exit hook; overriding it changes what every typed exit method returns, while the
    /// enter side still answers through enterElement.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(405)]
    protected internal virtual bool exitElement(
      PlamlElement element)
    {
      return keepVisiting();
    }

    /// <summary>
    /// Default answer for both generic hooks; a subclass that only overrides this makes every typed
    /// callback it has not overridden return false.
    /// </summary>
    protected internal virtual bool keepVisiting()
    {
      return true;
    }

    /// <summary>
    /// There are no fields to set up, so construction does nothing beyond the base object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(13)]
    public AbstractPlamlVisitor()
    {
    }

    /// <summary>
    /// The root is passed on as a plain PlamlElement, so an enterElement override sees it like any
    /// other node and must test its type to single it out.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(18)]
    public virtual bool enterRoot(
      PlamlRoot root)
    {
      return enterElement((PlamlElement) root);
    }

    /// <summary>
    /// Mirrors enterRoot; with the defaults, entering and leaving the root give the same answer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(24)]
    public virtual bool exitRoot(
      PlamlRoot root)
    {
      return exitElement((PlamlElement) root);
    }

    /// <summary>
    /// Overriding this handles formsets alone, while forms, fields and all other kinds keep the
    /// generic route.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(30)]
    public virtual bool enterFormset(
      PlamlFormset formset)
    {
      return enterElement((PlamlElement) formset);
    }

    /// <summary>
    /// Closing counterpart of enterFormset; overriding one of the pair leaves the other on the
    /// generic path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(36)]
    public virtual bool exitFormset(
      PlamlFormset formset)
    {
      return exitElement((PlamlElement) formset);
    }

    /// <summary>
    /// An override that calls the base method here still gets enterElement's answer, including any
    /// keepVisiting override.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(42)]
    public virtual bool enterForm(
      PlamlForm form)
    {
      return enterElement((PlamlElement) form);
    }

    /// <summary>
    /// Returns exactly what exitElement gives; nothing about the form itself is inspected.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(48)]
    public virtual bool exitForm(
      PlamlForm form)
    {
      return exitElement((PlamlElement) form);
    }

    /// <summary>
    /// The upcast is a reference conversion, so an enterElement override receives the same field
    /// object, not a copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(54)]
    public virtual bool enterField(
      PlamlField field)
    {
      return enterElement((PlamlElement) field);
    }

    /// <summary>
    /// Closing counterpart for a field, routed through exitElement like every other exit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(60)]
    public virtual bool exitField(
      PlamlField field)
    {
      return exitElement((PlamlElement) field);
    }

    /// <summary>
    /// Value nodes get no handling of their own until a subclass overrides this pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(66)]
    public virtual bool enterValue(
      PlamlValue value)
    {
      return enterElement((PlamlElement) value);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(72)]
    public virtual bool exitValue(
      PlamlValue value)
    {
      return exitElement((PlamlElement) value);
    }

    /// <summary>
    /// Sum nodes follow the same forwarding; the boolean goes back unchanged to whichever code
    /// drives the walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(78)]
    public virtual bool enterSum(
      PlamlSum sum)
    {
      return enterElement((PlamlElement) sum);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(84)]
    public virtual bool exitSum(
      PlamlSum sum)
    {
      return exitElement((PlamlElement) sum);
    }

    /// <summary>
    /// Loop nodes are entered through the generic hook like any other node; nothing here repeats or
    /// counts anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(90)]
    public virtual bool enterLoop(
      PlamlLoop loop)
    {
      return enterElement((PlamlElement) loop);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(96)]
    public virtual bool exitLoop(
      PlamlLoop loop)
    {
      return exitElement((PlamlElement) loop);
    }

    /// <summary>
    /// The enter and exit methods for Reciprocal forward the same way as the other kinds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(102)]
    public virtual bool enterReciprocal(
      PlamlReciprocal reciprocal)
    {
      return enterElement((PlamlElement) reciprocal);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(108)]
    public virtual bool exitReciprocal(
      PlamlReciprocal reciprocal)
    {
      return exitElement((PlamlElement) reciprocal);
    }

    /// <summary>
    /// AnyOther has its own typed pair, so a subclass can handle it apart from the named kinds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(114)]
    public virtual bool enterAnyOther(
      PlamlAnyOther anyOther)
    {
      return enterElement((PlamlElement) anyOther);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(120)]
    public virtual bool exitAnyOther(
      PlamlAnyOther anyOther)
    {
      return exitElement((PlamlElement) anyOther);
    }

    /// <summary>
    /// Each condition variant that follows (AnyOf, And, Or, NPOR, POR, EQ, NEQ, LT, GT, LTEQ, GTEQ,
    /// Bool, NBool, Test, NTest) has its own enter and exit pair, and every one forwards in the
    /// same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(126)]
    public virtual bool enterAnyOfCondition(
      PlamlAnyOfCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(132)]
    public virtual bool exitAnyOfCondition(
      PlamlAnyOfCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// Overriding enterElement covers And conditions too, because this method defers to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(138)]
    public virtual bool enterAndCondition(
      PlamlAndCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(144)]
    public virtual bool exitAndCondition(
      PlamlAndCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// Or conditions follow the same pattern: overriding only this method leaves exitOrCondition on
    /// the generic path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(150)]
    public virtual bool enterOrCondition(
      PlamlOrCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(156)]
    public virtual bool exitOrCondition(
      PlamlOrCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// NPOR and POR conditions have separate pairs, so each can be overridden without touching the
    /// other.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(162)]
    public virtual bool enterNPORCondition(
      PlamlNPORCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(168)]
    public virtual bool exitNPORCondition(
      PlamlNPORCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(174)]
    public virtual bool enterPORCondition(
      PlamlPORCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(180)]
    public virtual bool exitPORCondition(
      PlamlPORCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// The comparison variants (EQ, NEQ, LT, GT, LTEQ, GTEQ) are not grouped here; each must be
    /// overridden on its own to handle it specially.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(186)]
    public virtual bool enterEQCondition(
      PlamlEQCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(192)]
    public virtual bool exitEQCondition(
      PlamlEQCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(198)]
    public virtual bool enterNEQCondition(
      PlamlNEQCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(204)]
    public virtual bool exitNEQCondition(
      PlamlNEQCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// Like the other comparisons, this just forwards the node to enterElement.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(210)]
    public virtual bool enterLTCondition(
      PlamlLTCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(216)]
    public virtual bool exitLTCondition(
      PlamlLTCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(222)]
    public virtual bool enterGTCondition(
      PlamlGTCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(228)]
    public virtual bool exitGTCondition(
      PlamlGTCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(234)]
    public virtual bool enterLTEQCondition(
      PlamlLTEQCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(240)]
    public virtual bool exitLTEQCondition(
      PlamlLTEQCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(246)]
    public virtual bool enterGTEQCondition(
      PlamlGTEQCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(252)]
    public virtual bool exitGTEQCondition(
      PlamlGTEQCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// Bool and NBool have separate pairs; overriding one leaves the other answering through the
    /// generic hooks.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(258)]
    public virtual bool enterBoolCondition(
      PlamlBoolCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(264)]
    public virtual bool exitBoolCondition(
      PlamlBoolCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(270)]
    public virtual bool enterNBoolCondition(
      PlamlNBoolCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(276)]
    public virtual bool exitNBoolCondition(
      PlamlNBoolCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// Test and NTest likewise have separate pairs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(282)]
    public virtual bool enterTestCondition(
      PlamlTestCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(288)]
    public virtual bool exitTestCondition(
      PlamlTestCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(294)]
    public virtual bool enterNTestCondition(
      PlamlNTestCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(300)]
    public virtual bool exitNTestCondition(
      PlamlNTestCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// Handles nodes typed as PlamlCondition itself; the variant methods above do not route through
    /// this one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(306)]
    public virtual bool enterCondition(
      PlamlCondition condition)
    {
      return enterElement((PlamlElement) condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(312)]
    public virtual bool exitCondition(
      PlamlCondition condition)
    {
      return exitElement((PlamlElement) condition);
    }

    /// <summary>
    /// Attach nodes are forwarded like the rest; the exit method that follows closes them the same
    /// way.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(318)]
    public virtual bool enterAttach(
      PlamlAttach attach)
    {
      return enterElement((PlamlElement) attach);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(324)]
    public virtual bool exitAttach(
      PlamlAttach attach)
    {
      return exitElement((PlamlElement) attach);
    }

    /// <summary>
    /// Each rule kind that follows (Include, Exclude, Default, Computed, Test) has its own pair,
    /// and all of them forward to the generic hooks.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(330)]
    public virtual bool enterIncludeRule(
      PlamlIncludeRule rule)
    {
      return enterElement((PlamlElement) rule);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(336)]
    public virtual bool exitIncludeRule(
      PlamlIncludeRule rule)
    {
      return exitElement((PlamlElement) rule);
    }

    /// <summary>
    /// Exclude rules take the same route as include rules, so a subclass must override both pairs
    /// to treat them alike.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(342)]
    public virtual bool enterExcludeRule(
      PlamlExcludeRule rule)
    {
      return enterElement((PlamlElement) rule);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(348)]
    public virtual bool exitExcludeRule(
      PlamlExcludeRule rule)
    {
      return exitElement((PlamlElement) rule);
    }

    /// <summary>
    /// Default rules get no behaviour here beyond returning keepVisiting through enterElement.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(354)]
    public virtual bool enterDefaultRule(
      PlamlDefaultRule rule)
    {
      return enterElement((PlamlElement) rule);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(360)]
    public virtual bool exitDefaultRule(
      PlamlDefaultRule rule)
    {
      return exitElement((PlamlElement) rule);
    }

    /// <summary>
    /// Computed rules are forwarded unchanged; nothing is computed in this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(366)]
    public virtual bool enterComputedRule(
      PlamlComputedRule rule)
    {
      return enterElement((PlamlElement) rule);
    }

    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(372)]
    public virtual bool exitComputedRule(
      PlamlComputedRule rule)
    {
      return exitElement((PlamlElement) rule);
    }

    /// <summary>
    /// Test rules have their own pair, kept apart from enterTestCondition.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(378)]
    public virtual bool enterTestRule(
      PlamlTestRule rule)
    {
      return enterElement((PlamlElement) rule);
    }

    /// <summary>
    /// Last exit callback; like every exit here, it returns exitElement's answer for the node.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(384)]
    public virtual bool exitTestRule(
      PlamlTestRule rule)
    {
      return exitElement((PlamlElement) rule);
    }
  }
}
