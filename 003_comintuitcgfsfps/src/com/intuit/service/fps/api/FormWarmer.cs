/*
 * Walks a print list and asks a formset repository for the formset template and form detail of
 * each entry it visits, logging each form detail found. An instance is built either from a FormML,
 * whose print list is generated on first run, or from a ready print list. It implements Runnable:
 * run first makes sure a print list exists, logging a warning if generation fails, then sends a
 * visitor through it. The nested visitor reaches the outer repository and logger through static
 * accessors, and an empty marker type selects its constructor.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.exception;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.repository;
using com.intuit.services.fs.common.exception;

namespace com.intuit.service.fps.api
{

	internal class FormWarmer : java.lang.Object, java.lang.Runnable
	{
		/// <summary>
		/// Called before first use so the class's static fields are set up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
		public static void initStaticFields_()
		{
		}

		/// <summary>
		/// Shared with the visitor through accessLogger.
		/// </summary>
		private static com.intuit.cg.fs.fps.FPSLogger logger;

		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private com.intuit.cg.fs.fps.repository.FormsetRepository repo;

		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private FormML formML;

		/// <summary>
		/// Not final: filled by checkOrLoadPrintList when built from a FormML, and left null if
		/// generation fails.
		/// </summary>
		private PrintListML printListML;

		[LineNumberTable(new byte[]
		{
			1, 203, byte.MaxValue, 14, 69, 229, 61, 129,
			176
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void checkOrLoadPrintList()
		{
			if (printListML == null)
			{
				try
				{
					printListML = formML.generatePrintListML();
				}
				catch (ServiceException ex)
				{
                    // The failure is logged, not rethrown, so run ends without visiting anything.
                    logger.warn("Unable to warm the Form Repository; Could not generate PrintListML.", ex);
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			16, 139, 152
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void loadFromPrintList()
		{
			if (printListML != null)
			{
				// A new visitor per run, so its counter and current template start fresh each
				// time.
				printListML.getPlml().accept(new FormWarmer.FormWarmingVisitor(this, null));
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 173, 104, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FormWarmer(com.intuit.cg.fs.fps.repository.FormsetRepository repo, FormML formML)
		{
			this.repo = repo;
			this.formML = formML;
		}

		[LineNumberTable(new byte[]
		{
			159, 179, 104, 103, 103, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FormWarmer(com.intuit.cg.fs.fps.repository.FormsetRepository repo, PrintListML printListML)
		{
			this.repo = repo;
			// With no FormML, checkOrLoadPrintList only reaches formML when the supplied print
			// list is null.
			this.formML = null;
			this.printListML = printListML;
		}

		[LineNumberTable(new byte[]
		{
			159, 187, 102, 102
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void run()
		{
			checkOrLoadPrintList();
			loadFromPrintList();
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		[LineNumberTable(23)]
		internal static com.intuit.cg.fs.fps.repository.FormsetRepository accessRepo(FormWarmer warmer)
		{
			return warmer.repo;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static com.intuit.cg.fs.fps.FPSLogger accessLogger()
		{
			return logger;
		}

		[LineNumberTable(25)]
		static FormWarmer()
		{
			logger = FPSLogger.getLogger(global::ikvm.@internal.ClassLiteral<FormWarmer>.Value);
		}

		[SourceFile("FormWarmer.java")]
		[InnerClass(null, Modifiers.Private)]
		internal class FormWarmingVisitor : AbstractPlmlVisitor
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal FormWarmer outer;

			[Modifiers(Modifiers.Final | Modifiers.Private)]
			private int loadCount;

			private com.intuit.cg.fs.fps.template.FormsetTemplate formsetTemplate;

			[Modifiers(Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(75)]
			internal FormWarmingVisitor(FormWarmer outer, AccessMarker marker) : this(outer)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				25, 143
			})]
			private FormWarmingVisitor(FormWarmer outer)
			{
				this.outer = outer;
				this.loadCount = 0;
			}

			[LineNumberTable(105)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool keepVisiting()
			{
                // The walk continues while loadCount is below the form detail cache size.
                if (this.loadCount < FormDetailLRU.MAX_FORM_DETAIL_CACHE_SIZE)
                    return true;
                else
                    return false;
			}

			[LineNumberTable(new byte[]
			{
				33, 188
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool enterFormset(PlmlFormset formset)
			{
				// Each formset replaces the stored template, so enterForm looks up forms in the
				// formset currently being visited; a missing template yields false.
				this.formsetTemplate = FormWarmer.accessRepo(this.outer).getFormset(formset.getId());
				bool result;
				if (this.formsetTemplate != null)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}

			[LineNumberTable(new byte[]
			{
				43, 114, 134, 159, 25
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool enterForm(PlmlForm plmlForm)
			{
				// Uses the template stored by the most recent enterFormset. The form's result is
				// keepVisiting, so the walk can stop once the limit is reached.
				com.intuit.cg.fs.fps.repository.FormDetail formDetail = this.formsetTemplate.getFormDetail(plmlForm.getId());
				if (formDetail != null)
				{
					FormWarmer.accessLogger().info("Form " + plmlForm.getFullId() + " added to repository by warming operation.");
				}
				return keepVisiting();
			}
		}

		[SourceFile("FormWarmer.java")]
		[EnclosingMethod("com.intuit.service.fps.api.FormWarmer", null, null)]
		[InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Super)]
		internal class AccessMarker : java.lang.Object
		{
			internal AccessMarker()
			{
			}
		}
	}
}
