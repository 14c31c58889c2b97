namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using FpsBase = com.intuit.cg.fs.fps.ml.FpsBase;

	/// <summary>
	/// Base of the FpsInfo elements that take an FpsInfo visitor.
	/// </summary>
	public abstract class FpsInfoBase : FpsBase
	{
		protected internal FpsInfoBase(string tagName)
			: base(tagName)
		{
		}

		public abstract bool accept(FpsInfoVisitor visitor);

		public class Builder : FpsBase.BaseBuilder
		{
			protected internal Builder(FpsInfoBase product)
				: base(product)
			{
			}

			public virtual void registerSupportedElementsAndAttributes(FpsInfoBase product)
			{
				// The cast picks the base overload for FpsBase products.
				base.registerSupportedElementsAndAttributes((FpsBase)product);
			}

			public override void registerSupportedElementsAndAttributes(DefaultContent dc)
			{
				// Generic entry point, forwarded to the typed overload; content that is not an
				// FpsInfoBase throws InvalidCastException.
				registerSupportedElementsAndAttributes((FpsInfoBase)dc);
			}
		}
	}
}
