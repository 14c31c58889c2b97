/*
 * Represents a path step anchored at the document root. It reports itself as absolute and writes a
 * leading "/" before the text the base step produces. Every operation that changes its predicates
 * builds a new AbsoluteStep, so the root anchoring carries through static and placeholder forms.
 */
using System;
using com.intuit.cg.fs.fps.ml.common;
using java.util;
using java.lang;
namespace com.intuit.cg.fs.fps.ml.xpath
{
internal class AbsoluteStep : Step
{
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 162, 106 })]
public AbsoluteStep(string name, Container/*<Predicate>*/ predicates) : base(name, predicates)
{
}

[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 157, 105 })]
public AbsoluteStep(string name) : base(name)
{
}

[global::IKVM.Attributes.HideFromJava]
static AbsoluteStep() {
Step.ensureInitialized();
}

/// <returns>boolean</returns>
public override bool isAbsolute()
{
return true;
}

/// <returns>Step</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 174, 136, 211 })]
public override Step staticStep()
{
// Without predicates the step is already in static form, so the same instance is returned instead
// of a predicate-free copy.
if (hasPredicate())
{
return new AbsoluteStep(getName(), Container.emptyList());
}
return this;
}

/// <returns>Step</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 187, 136, 213 })]
public override Step positionPlaceholderStep(string placeholder)
{
if (hasPredicate())
{
// Only position predicates are swapped for the placeholder; the step name and the absolute
// anchoring stay as they are.
return new AbsoluteStep(getName(), replacePositionPredicatesWithPlaceholder(placeholder));
}
return this;
}

/// <returns>StringBuilder</returns>
[global::IKVM.Attributes.LineNumberTable(new byte[] { 9, 108 })]
public override StringBuilder appendTo(StringBuilder stringBuilder)
{
// The slash is written before the base step appends its name and predicates, so a step named "a"
// renders starting with "/a".
stringBuilder.append("/");
return base.appendTo(stringBuilder);
}

/// <returns>Step</returns>
[global::IKVM.Attributes.LineNumberTable((ushort)66)]
public override Step addPredicate(Predicate newPredicate)
{
return new AbsoluteStep(getName(), getPredicates().add(newPredicate));
}
}
}
