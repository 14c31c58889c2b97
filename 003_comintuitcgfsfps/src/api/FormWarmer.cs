/*
 * Runs as a Runnable task that walks a print list and asks the formset repository for each listed
 * formset and form. A FormWarmer is built either from a FormML, whose print list is generated on
 * demand, or from a ready PrintListML. run first makes sure a print list exists, then hands its
 * PLML tree to a nested visitor. The visitor reaches the repository and the logger through the two
 * static accessors, and keeps the current formset template between its formset and form callbacks.
 */
using System;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.repository;
using FormML = com.intuit.service.fps.api.FormML;
using PrintListML = com.intuit.service.fps.api.PrintListML;
using com.intuit.cg.fs.fps.template;
using com.intuit.services.fs.common.exception;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;


namespace com.intuit.cg.fs.fps.api
{
	[Implements(new string[]
	{
		"java.lang.Runnable"
	})]
	internal class FormWarmer : java.lang.Object, java.lang.Runnable
	{
		[LineNumberTable(new byte[]
		{
			159,
			173,
			104,
			103,
			103
		})]
		internal FormWarmer(FormsetRepository repo, FormML formML)
		{
			this.repo = repo;
			this.formML = formML;
			this.printListML = null;
		}

		[LineNumberTable(new byte[]
		{
			159,
			179,
			104,
			103,
			103,
			103
		})]
		internal FormWarmer(FormsetRepository repo, PrintListML printListML)
		{
			this.repo = repo;
			this.formML = null;
			this.printListML = printListML;
		}

		// Generates the print list from the FormML only when none was supplied. A ServiceException
		// is logged as a warning rather than thrown, which leaves printListML null so the load
		// step that follows does nothing.
		[LineNumberTable(new byte[]
		{
			1,
			203,
			255,
			14,
			69,
			229,
			61,
			129,
			176
		})]
		private void checkOrLoadPrintList()
		{
			if (this.printListML == null)
			{
				try
				{
					this.printListML = this.formML.generatePrintListML();
				}
				catch (ServiceException ex)
				{
					logger.warn("Unable to warm the Form Repository; Could not generate PrintListML.", ex);
				}
			}
		}

		// Reads the field into a local once and skips the walk when no print list could be
		// obtained.
		[LineNumberTable(new byte[]
		{
			16,
			139,
			152
		})]
		private void loadFromPrintList()
		{
			PrintListML printListML = this.printListML;
			if (printListML != null)
			{
				printListML.getPlml().accept(new FormWarmer.FormWarmingVisitor(this, null));
			}
		}

		// The order matters: the load step reads the print list that the check step may have just
		// generated.
		[LineNumberTable(new byte[]
		{
			159,
			187,
			102,
			102
		})]
		public virtual void run()
		{
			this.checkOrLoadPrintList();
			this.loadFromPrintList();
		}

		// These accessors give the nested visitor access to the private repository and the shared
		// logger.
		[LineNumberTable(23), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		static internal FormsetRepository access_0(FormWarmer x0)
		{
			return x0.repo;
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		static internal FPSLogger access_100()
		{
			return FormWarmer.logger;
		}

		[LineNumberTable(25)]
		static FormWarmer()
		{
			FormWarmer.logger = FPSLogger.getLogger(ClassLiteral<FormWarmer>.Value);
		}

		private static FPSLogger logger;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private FormsetRepository repo;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private FormML formML;

		private PrintListML printListML;


		// Visits the PLML tree; the boolean each callback returns is passed back to the walk.
		[SourceFile("FormWarmer.java")]
		[InnerClass(null, Modifiers.Private)]
		internal class FormWarmingVisitor : AbstractPlmlVisitor
		{
			[LineNumberTable(75), Modifiers(Modifiers.Synthetic)]
			internal FormWarmingVisitor(FormWarmer x0, FormWarmer.SyntheticAccess x1)
				: this(x0)
			{
			}

			[LineNumberTable(new byte[]
			{
				25,
				143
			})]
			private FormWarmingVisitor(FormWarmer formWarmer)
			{
				this.outer = formWarmer;
				this.loadCount = 0;
			}

			/// <summary>
			/// Depends only on the detail-cache size limit: the walk goes on while that limit is
			/// above zero.
			/// </summary>
			[LineNumberTable(105)]
			public override bool keepVisiting()
			{
				return 0 < FormDetailLRU.MAX_FORM_DETAIL_CACHE_SIZE;
			}

			/// <summary>
			/// Looks the formset up in the repository by id and remembers it for the forms that
			/// follow; a null result returns false and also clears the remembered template.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				33,
				188
			})]
			public override bool enterFormset(PlmlFormset plmlFormset)
			{
				this.formsetTemplate = FormWarmer.access_0(this.outer).getFormset(plmlFormset.getId());
				return this.formsetTemplate != null;
			}

			/// <summary>
			/// Without a remembered formset template the form is refused. Otherwise its detail is
			/// requested by form id, a found detail is logged at info level with the form's full
			/// id, and the result then follows keepVisiting.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				43,
				114,
				134,
				159,
				25
			})]
			public override bool enterForm(PlmlForm plmlForm)
			{
				bool result;
				if (this.formsetTemplate != null)
				{
					FormTemplate formDetail = this.formsetTemplate.getFormDetail(plmlForm.getId());
					if (formDetail != null)
					{
						StringBuilder stringBuilder = new StringBuilder("Form ");
						FormWarmer.access_100().info(stringBuilder.append(plmlForm.getFullId().toString()).append(" added to repository by warming operation.").toString());
					}
					result = this.keepVisiting();
				}
				else
				{
					result = false;
				}

				return result;
			}

			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal FormWarmer outer;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private int loadCount;

			/// <summary>
			/// Set by enterFormset and read by enterForm, so each form is resolved against the
			/// formset entered last.
			/// </summary>
			private FormsetTemplate formsetTemplate;
		}

		// Marker type used only as the extra argument of the visitor constructor, which FormWarmer
		// passes as null.
		[SourceFile("FormWarmer.java")]
		[EnclosingMethod("com.intuit.cg.fs.fps.api.FormWarmer", null, null)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class SyntheticAccess : java.lang.Object
		{
			[LineNumberTable(70)]
			internal SyntheticAccess()
			{
			}
		}
	}
}
