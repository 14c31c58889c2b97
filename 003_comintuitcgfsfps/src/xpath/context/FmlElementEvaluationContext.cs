/*
 * Builds FormML XPath strings from item identities and creates evaluation contexts rooted at a
 * form element. Each path is a leading FormML step followed by one tag[@id='value'] step per id,
 * joined by slashes with a leading slash. Subclasses supply the node, whose tag name is the step
 * name.
 */
using System;


namespace com.intuit.cg.fs.fps.xpath.context{
	using FmlElement = com.intuit.cg.fs.fps.ml.form.FmlElement;
	using Item = com.intuit.cg.fs.fps.identity.Item;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using Stream = java.util.stream.Stream;
	using Collectors = java.util.stream.Collectors;
	using OptionalInt = java.util.OptionalInt;

	public abstract partial class FmlElementEvaluationContext : SingleEvaluationContext
	{
		public abstract XmlElement getNode();

		public static string createFmlXpath(Item.FullId fullId)
		{
			// A null identity yields a null path rather than an empty one.
			if (fullId == null)
			{
				return null;
			}

			Stream.Builder builder = Stream.builder();
			builder.add("FormML");
			java.util.Iterator ids = fullId.getIds().iterator();
			while (ids.hasNext())
			{
				Item.Id id = (Item.Id)ids.next();
				builder.add(createFmlXpathStep(id.getType().getContainerName(), id.getValue()));
			}
			// Example: ids in containers formset "A" and form "B" give
			// /FormML/formset[@id='A']/form[@id='B'].
			return (string)builder.build().collect(Collectors.joining("/", "/", ""));
		}

		public static SingleEvaluationContext createRoot(FmlElement root)
		{
			if (root == null)
			{
				// A missing root gives the empty context instead of an error.
				return EvaluationContext.none();
			}
			return (new RootFmlElementEvaluationContext(root)).getRelative();
		}

		public static string createFmlXpathStep(string tag, string id)
		{
			// Example: tag form and id 7 give form[@id='7'].
			return java.lang.String.format("%s[@id='%s']", tag, id);
		}

		protected internal FmlElementEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, OptionalInt position) : base(root, parent, position)
		{
		}

		public override bool isNode()
		{
			return true;
		}

		public override string getAbsolutePath()
		{
			return addStepToPath(new java.lang.StringBuilder()).toString();
		}

		public override string getStepName()
		{
			return getNode().getTagName();
		}

		public static string createFmlXpath(string formsetId, string formId)
		{
			// Same path shape as the identity overload, fixed to one formset step then one form
			// step.
			return (string)Stream.builder().add("FormML").add(createFmlXpathStep("formset", formsetId)).add(createFmlXpathStep("form", formId)).build().collect(Collectors.joining("/", "/", ""));
		}
		public override string toString()
		{
			return getAbsolutePath();
		}
	}

}
