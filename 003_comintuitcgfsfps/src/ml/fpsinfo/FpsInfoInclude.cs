namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using System;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using Signature = global::IKVM.Attributes.SignatureAttribute;
    using Proxy = com.intuit.cg.fs.fps.ml.common.ContentProxy;
    using StringBuilder = java.lang.StringBuilder;
    using MethodImpl = global::System.Runtime.CompilerServices.MethodImplAttribute;
    using MethodImplOptions = global::System.Runtime.CompilerServices.MethodImplOptions;

	/*
	 * <include ref="actual document path">...</include>
	 */
	public sealed class FpsInfoInclude : DefaultContent
	{
		public const string TAG = "include";

		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsInfoInclude() : base("include")
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder()
		{
			return new Builder(new FpsInfoInclude());
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/common/DefaultContent$Builder<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoInclude;>;")]
		public class Builder : DefaultContent.Builder
		{
			private string documentRef;
			internal string expectedTagName;
			private Content.Handler parentBuilder;

			/// <summary>
			/// Sets the parent handler used for the expected root element </summary>
			/// <param name="value"> the Handler of the parent </param>
			/// <returns> this Builder </returns>
			public virtual Builder parent(Content.Handler value)
			{
				this.parentBuilder = value;
				return this;
			}

			/// <summary>
			/// The expected tag name is used to check the include document loaded, the expected tag name
			/// is used to create a new handler </summary>
			/// <param name="value"> the expected tag name </param>
			/// <returns> this Builder </returns>
			public virtual Builder expected(string value)
			{
				expectedTagName = value;
				return this;
			}

			public virtual Builder @ref(string value)
			{
				this.documentRef = value;
				return this;
			}
	
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Builder supplyAttributes(AttributeSupplier atts)
			{
				// Only the ref attribute is read; other attributes on the include element are
				// ignored.
				@ref(atts.getValue("ref"));
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(FpsInfoInclude product) : base(product)
			{
			}

			public override string getIncludeDocument()
			{
				return documentRef;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// expected() must be called before parsing starts; with no expected tag name this
				// throws NullReferenceException on the first child element.
				if(expectedTagName.Equals(name))
				{
					// The include's root element is handed to the parent's handler through a
					// proxy, so its content builds into the including element instead of this one.
					return (Content.Handler)new Proxy(parentBuilder, expectedTagName);
				}
				else
				{
					// Any other root tag fails the include at once, and the message names both the
					// document reference and the tag that was expected.
					string message = (new StringBuilder()).append("The include document: \"").append(documentRef).append("\" does not have the expected root tag name: \"").append(expectedTagName).append("\"").toString();
					throw new global::java.lang.IllegalStateException(message);
				}
			}
	
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void endChildElement(Content.Handler childHandler)
			{
				// Builds each child as soon as it ends; with the proxy, the result goes to the
				// parent builder.
				childHandler.build();
			}
		}
	}

}
