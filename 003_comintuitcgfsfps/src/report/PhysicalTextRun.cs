namespace com.intuit.cg.fs.fps.report
{
	/// <summary>
	/// One line of text of a report cell, with the heights above and below its baseline, its
	/// width and the horizontal scale it is drawn with (100 is unscaled).
	/// </summary>
	public class PhysicalTextRun : java.lang.Object
	{
		private string content;
		private float ascentHeight;
		private float descentHeight;
		private readonly float width;
		private readonly float scale;

		public PhysicalTextRun(string content, float ascentHeight, float descentHeight, float width, float scale)
		{
			this.content = content;
			this.ascentHeight = ascentHeight;
			this.descentHeight = descentHeight;
			this.width = width;
			this.scale = scale;
		}

		public virtual string getContent()
		{
			return content;
		}

		/// <summary>Replaces the text, e.g. with the page number once it is known.</summary>
		public virtual void overrideContent(string content)
		{
			this.content = content;
		}

		public virtual bool isEmptyOrBlank()
		{
			return content == null || java.lang.String.instancehelper_trim(content).Length == 0;
		}

		public virtual float getAscentHeight()
		{
			return ascentHeight;
		}

		public virtual void setAscentHeight(float ascentHeight)
		{
			this.ascentHeight = ascentHeight;
		}

		/// <summary>How far the text reaches below its baseline, as a positive distance.</summary>
		public virtual float getDescentHeight()
		{
			return descentHeight;
		}

		public virtual void setDescentHeight(float descentHeight)
		{
			this.descentHeight = descentHeight;
		}

		public virtual float getHeight()
		{
			return ascentHeight + descentHeight;
		}

		public virtual float getWidth()
		{
			return width;
		}

		public virtual float getScale()
		{
			return scale;
		}

		public override string toString()
		{
			return content;
		}
	}
}
