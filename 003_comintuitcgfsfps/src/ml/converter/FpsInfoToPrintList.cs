/*
 * Converts an FpsInfoRoot tree into a PlmlRoot tree by copying values from each source node onto a
 * matching printlist builder. convert checks the root for null, passes its formset to
 * processFormset, and wraps the result in a new root. processFormset and processForm each start a
 * builder from the node's id. For each optional getter they pass a small Consumer that holds that
 * builder to ifPresent, so absent values leave the builder untouched. Child forms go through
 * ProcessFormFunction, which calls processForm again, so nested forms are converted depth first
 * and added in source order.
 */
namespace com.intuit.cg.fs.fps.ml.converter
{
	using com.intuit.cg.fs.fps.ml.fpsinfo;
	using com.intuit.cg.fs.fps.ml.printlist;
	using IKVM.Attributes;
	using System.Runtime.CompilerServices;
	using global::java.lang;
	using global::java.util;
	using global::java.util.function;
	using global::java.util.stream;

	/// <summary>
	/// Holds only static members and has a private constructor, so callers use it through the
	/// static convert method and never create an instance.
	/// </summary>
	public class FpsInfoToPrintList : Object
	{
		/// <summary>
		/// Builds one PlmlFormset from an FpsInfoFormset. The id is required and seeds the builder.
		/// Select, filename, description, information and continuation are copied only when
		/// present. Every child form is then converted and appended, and the built formset is
		/// returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 174, 172, 189, 125, 157, 125, 189, 159, 18 })]
		private static PlmlFormset processFormset(FpsInfoFormset fpsFormSet)
		{
			// The id goes straight into builder(...) with no Optional around it, so every formset
			// must have one; only the fields after it may be absent.
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder = com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.builder(fpsFormSet.getId());
			Optional select = fpsFormSet.getSelect();
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder2 = builder;
			// Each alias of the builder is null-checked before a consumer captures it; since
			// builder(...) has just returned it, this throws only if that factory returned null.
			Objects.requireNonNull(builder2);
			// ifPresent runs the consumer only for a present value, so an absent select never
			// reaches the builder and whatever the builder holds by default stays in place.
			select.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormsetSelect(builder2));
			Optional filename = fpsFormSet.getFilename();
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder3 = builder;
			Objects.requireNonNull(builder3);
			// Filename, description, information and continuation are passed on as whole nodes
			// (filenameNode, descriptionNode and so on) rather than as strings.
			filename.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormsetFilename(builder3));
			Optional description = fpsFormSet.getDescription();
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder4 = builder;
			Objects.requireNonNull(builder4);
			description.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormsetDescription(builder4));
			Optional information = fpsFormSet.getInformation();
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder5 = builder;
			Objects.requireNonNull(builder5);
			information.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormsetInformation(builder5));
			Optional continuation = fpsFormSet.getContinuation();
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder6 = builder;
			Objects.requireNonNull(builder6);
			continuation.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormsetContinuation(builder6));
			// The map step is lazy: no form is converted until the terminal forEachOrdered below
			// pulls the stream.
			Stream forms = fpsFormSet.getForms().stream().map((Function)(object)new FpsInfoToPrintList.ProcessFormFunction());
			com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder7 = builder;
			Objects.requireNonNull(builder7);
			// forEachOrdered keeps the source list's order, so forms A, B, C in the info tree are
			// added to the formset as A, B, C even if the stream were parallel.
			forms.forEachOrdered((Consumer)(object)new FpsInfoToPrintList.AddFormsetForm(builder7));
			// build() is called only after every setter and every child form has been applied, so
			// the returned formset reflects all present source values.
			return builder.build();
		}

		/// <summary>
		/// Builds one PlmlForm from an FpsInfoForm, with the same pattern as processFormset over a
		/// larger set of fields. The id is required, scalar options are copied when present, the
		/// special container is copied element by element, and the control block is flattened onto
		/// this same builder. Child forms are converted recursively and appended in order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 2, 172, 125, 125, 157, 125, 125, 125, 125, 125, 125, 125, 189, 246, 75, 125, 125, 125, 189, 159, 18 })]
		private static PlmlForm processForm(FpsInfoForm fpsForm)
		{
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder = com.intuit.cg.fs.fps.ml.printlist.PlmlForm.builder(fpsForm.getId());
			Optional type = fpsForm.getType();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder2 = builder;
			Objects.requireNonNull(builder2);
			// The type Optional is cast to PlmlFormType inside SetFormType, so the source must
			// already hold that printlist type; no value mapping happens here.
			type.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormType(builder2));
			Optional compliance = fpsForm.getCompliance();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder3 = builder;
			Objects.requireNonNull(builder3);
			compliance.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormCompliance(builder3));
			Optional select = fpsForm.getSelect();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder4 = builder;
			Objects.requireNonNull(builder4);
			select.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormSelect(builder4));
			Optional location = fpsForm.getLocation();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder5 = builder;
			Objects.requireNonNull(builder5);
			location.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormLocation(builder5));
			Optional @ref = fpsForm.getRef();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder6 = builder;
			Objects.requireNonNull(builder6);
			@ref.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormRef(builder6));
			Optional rootName = fpsForm.getRootName();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder7 = builder;
			Objects.requireNonNull(builder7);
			rootName.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormRootName(builder7));
			Optional sourceId = fpsForm.getSourceId();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder8 = builder;
			Objects.requireNonNull(builder8);
			sourceId.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormSourceId(builder8));
			// special is a Container, not an Optional, and forEach passes each element to the
			// builder's special(...) in turn; an empty container adds nothing.
			com.intuit.cg.fs.fps.util.Container special = fpsForm.getSpecial();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder9 = builder;
			Objects.requireNonNull(builder9);
			special.forEach((Consumer)(object)new FpsInfoToPrintList.AddFormSpecial(builder9));
			Optional skipPageCounting = fpsForm.getSkipPageCounting();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder10 = builder;
			Objects.requireNonNull(builder10);
			skipPageCounting.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormSkipPageCounting(builder10));
			Optional keepCopiesTogether = fpsForm.getKeepCopiesTogether();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder11 = builder;
			Objects.requireNonNull(builder11);
			keepCopiesTogether.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormKeepCopiesTogether(builder11));
			Optional locationPredicate = fpsForm.getLocationPredicate();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder12 = builder;
			Objects.requireNonNull(builder12);
			locationPredicate.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormLocationPredicate(builder12));
			// The control block has no node of its own in the output: ApplyFormControl passes it
			// to processControl, which writes page count, print order, hashes and timestamp
			// directly onto this form's builder.
			fpsForm.getControl().ifPresent((Consumer)(object)new FpsInfoToPrintList.ApplyFormControl(builder));
			Optional description = fpsForm.getDescription();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder13 = builder;
			Objects.requireNonNull(builder13);
			description.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormDescription(builder13));
			Optional filename = fpsForm.getFilename();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder14 = builder;
			Objects.requireNonNull(builder14);
			filename.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormFilename(builder14));
			Optional information = fpsForm.getInformation();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder15 = builder;
			Objects.requireNonNull(builder15);
			information.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormInformation(builder15));
			Optional continuation = fpsForm.getContinuation();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder16 = builder;
			Objects.requireNonNull(builder16);
			continuation.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormContinuation(builder16));
			// The same ProcessFormFunction is used for nested forms, so each level of nesting adds
			// one level of recursion through processForm; a very deep tree grows the call stack to
			// match.
			Stream forms = fpsForm.getForms().stream().map((Function)(object)new FpsInfoToPrintList.ProcessFormFunction());
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder17 = builder;
			Objects.requireNonNull(builder17);
			// AddFormChild makes the same form(...) call as AddFormsetForm, but on the form
			// builder, so children attach to this form and not to the formset.
			forms.forEachOrdered((Consumer)(object)new FpsInfoToPrintList.AddFormChild(builder17));
			// Child forms are fully built before this build() call, so a parent form is completed
			// only after all of its descendants.
			return builder.build();
		}

		/// <summary>
		/// Copies the six optional fields of a form's control block onto the given form builder.
		/// Each field is set only when present, so a control block with every field absent leaves
		/// the builder unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(new byte[] { 21, 125, 125, 125, 125, 125, 127, 0 })]
		private static void processControl(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b, FpsInfoFormControl fpsFormControl)
		{
			Optional pageCount = fpsFormControl.getPageCount();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder2 = b;
			Objects.requireNonNull(builder2);
			// Page count arrives as a boxed java.lang.Integer and is passed to the builder without
			// unboxing or range checks.
			pageCount.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormPageCount(builder2));
			Optional printAfter = fpsFormControl.getPrintAfter();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder3 = b;
			Objects.requireNonNull(builder3);
			printAfter.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormPrintAfter(builder3));
			Optional printSequence = fpsFormControl.getPrintSequence();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder4 = b;
			Objects.requireNonNull(builder4);
			// The print sequence is a boxed Double, so fractional positions such as 1.5 are
			// carried through unchanged.
			printSequence.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormPrintSequence(builder4));
			Optional md5 = fpsFormControl.getMd5();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder5 = b;
			Objects.requireNonNull(builder5);
			// Both MD5 values are strings copied as given; no hash is computed or checked in this
			// method.
			md5.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormMd5(builder5));
			Optional revisionMd5 = fpsFormControl.getRevisionMd5();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder6 = b;
			Objects.requireNonNull(builder6);
			revisionMd5.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormRevisionMd5(builder6));
			Optional timestamp = fpsFormControl.getTimestamp();
			com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder7 = b;
			Objects.requireNonNull(builder7);
			// The timestamp is a string copied as is; nothing here parses or validates its format.
			timestamp.ifPresent((Consumer)(object)new FpsInfoToPrintList.SetFormTimestamp(builder7));
		}

		/// <summary>
		/// Private so the class cannot be instantiated; all work goes through the static methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(20)]
		private FpsInfoToPrintList()
		{
		}

		/// <summary>
		/// Entry point. A null fpsRoot throws NullPointerException before any conversion starts.
		/// getFormset() is used directly, not as an Optional, so the root is expected to carry
		/// exactly one formset, which becomes the formset of the new PlmlRoot.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 166, 113, 102, 106, 7 })]
		public static PlmlRoot convert(FpsInfoRoot fpsRoot)
		{
			return com.intuit.cg.fs.fps.ml.printlist.PlmlRoot.builder()
				.formset(processFormset(((FpsInfoRoot)Objects.requireNonNull(fpsRoot)).getFormset()))
				.build();
		}

		/// <summary>
		/// The nested Consumer classes below share one shape. Each stores the builder it was
		/// created with, casts the incoming value to the type its setter expects, and calls that
		/// one setter. A value of the wrong type fails at the cast with an InvalidCastException.
		/// </summary>
		[SpecialName]
		private sealed class SetFormsetSelect : Object, Consumer
		{
			internal SetFormsetSelect(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The value comes from an Optional, so ifPresent has already ruled out the absent
				// case before this cast and call run.
				builder.select((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				// Chaining goes to the Consumer interface's default behaviour: this consumer runs
				// first, then b with the same value.
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			/// <summary>
			/// Fixed at construction, so every accept call on this instance writes to the same
			/// formset builder.
			/// </summary>
			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormsetFilename : Object, Consumer
		{
			internal SetFormsetFilename(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The filename node is passed whole to filenameNode rather than reduced to a
				// string.
				builder.filenameNode((FpsFilename)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormsetDescription : Object, Consumer
		{
			internal SetFormsetDescription(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The description node is passed whole to descriptionNode, as the form-level
				// SetFormDescription also does.
				builder.descriptionNode((FpsDescription)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormsetInformation : Object, Consumer
		{
			internal SetFormsetInformation(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The information node goes to the builder's information(...) setter without
				// conversion.
				builder.information((FpsInformation)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormsetContinuation : Object, Consumer
		{
			internal SetFormsetContinuation(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The continuation node goes to the builder's continuation(...) setter without
				// conversion.
				builder.continuation((FpsContinuation)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder;
		}

		/// <summary>
		/// Stateless mapper used by both stream pipelines. apply casts each stream element to
		/// FpsInfoForm and returns the PlmlForm that processForm builds, which is how recursion
		/// into nested forms happens.
		/// </summary>
		[SpecialName]
		private sealed class ProcessFormFunction : Object, Function
		{
			internal ProcessFormFunction()
			{
			}

			public object apply(object b)
			{
				// A stream element that is not an FpsInfoForm fails at this cast before any
				// builder is touched.
				return processForm((FpsInfoForm)b);
			}

			[SpecialName]
			public Function compose(Function b)
			{
				// compose and andThen use the Function interface defaults, running b before or
				// after this mapper.
				return Function.__DefaultMethods.compose(this, b);
			}

			[SpecialName]
			public Function andThen(Function b)
			{
				return Function.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Receives already built PlmlForm objects from the mapped stream and appends each to the
		/// formset builder in encounter order.
		/// </summary>
		[SpecialName]
		private sealed class AddFormsetForm : Object, Consumer
		{
			internal AddFormsetForm(com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				builder.form((PlmlForm)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlFormset.Builder builder;
		}

		/// <summary>
		/// Form-level setters from here on target PlmlForm.Builder rather than PlmlFormset.Builder,
		/// while keeping the same capture-cast-call shape.
		/// </summary>
		[SpecialName]
		private sealed class SetFormType : Object, Consumer
		{
			internal SetFormType(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Casts straight to the printlist PlmlFormType, so the info model must expose that
				// type; no conversion happens here.
				builder.type((com.intuit.cg.fs.fps.ml.printlist.PlmlFormType)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormCompliance : Object, Consumer
		{
			internal SetFormCompliance(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Compliance is likewise cast straight to the printlist PlmlCompliance type.
				builder.compliance((com.intuit.cg.fs.fps.ml.printlist.PlmlCompliance)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormSelect : Object, Consumer
		{
			internal SetFormSelect(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Same select setter name as SetFormsetSelect, but on the form builder, so the
				// value applies to a single form.
				builder.select((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormLocation : Object, Consumer
		{
			internal SetFormLocation(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Location is cast to the printlist PlmlLocation type and set as is.
				builder.location((com.intuit.cg.fs.fps.ml.printlist.PlmlLocation)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormRef : Object, Consumer
		{
			internal SetFormRef(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The ref value is a plain string handed to the builder's ref setter.
				builder.@ref((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormRootName : Object, Consumer
		{
			internal SetFormRootName(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				builder.rootName((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormSourceId : Object, Consumer
		{
			internal SetFormSourceId(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The source id is a plain string copied as given.
				builder.sourceId((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		/// <summary>
		/// Used with Container.forEach rather than Optional.ifPresent, so accept runs once for each
		/// special entry instead of at most once.
		/// </summary>
		[SpecialName]
		private sealed class AddFormSpecial : Object, Consumer
		{
			internal AddFormSpecial(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Each entry must be a string; a non-string element fails at this cast partway
				// through, after earlier entries have already been added.
				builder.special((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormSkipPageCounting : Object, Consumer
		{
			internal SetFormSkipPageCounting(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The value is a boxed java.lang.Boolean, passed on without unboxing.
				builder.skipPageCounting((Boolean)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormKeepCopiesTogether : Object, Consumer
		{
			internal SetFormKeepCopiesTogether(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Same boxed Boolean handling as skipPageCounting.
				builder.keepCopiesTogether((Boolean)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormLocationPredicate : Object, Consumer
		{
			internal SetFormLocationPredicate(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The location predicate is a plain string handed over unparsed.
				builder.locationPredicate((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		/// <summary>
		/// Bridges the Optional control block to processControl, passing along the same form
		/// builder so control fields merge into the form being built.
		/// </summary>
		[SpecialName]
		private sealed class ApplyFormControl : Object, Consumer
		{
			internal ApplyFormControl(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Casts the present value to FpsInfoFormControl and lets processControl apply each
				// of its optional fields.
				processControl(builder, (FpsInfoFormControl)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormDescription : Object, Consumer
		{
			internal SetFormDescription(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The description node is passed whole, matching the formset-level handling.
				builder.descriptionNode((FpsDescription)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormFilename : Object, Consumer
		{
			internal SetFormFilename(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The filename node is passed whole, matching the formset-level handling.
				builder.filenameNode((FpsFilename)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormInformation : Object, Consumer
		{
			internal SetFormInformation(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				builder.information((FpsInformation)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormContinuation : Object, Consumer
		{
			internal SetFormContinuation(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// The continuation node is set on the form builder unchanged.
				builder.continuation((FpsContinuation)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		/// <summary>
		/// Receives child PlmlForm objects already built by processForm and appends them to the
		/// parent form builder in stream order.
		/// </summary>
		[SpecialName]
		private sealed class AddFormChild : Object, Consumer
		{
			internal AddFormChild(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				builder.form((PlmlForm)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormPageCount : Object, Consumer
		{
			internal SetFormPageCount(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Set only from processControl; the page count comes from the control block, not
				// from the form itself.
				builder.pageCount((java.lang.Integer)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormPrintAfter : Object, Consumer
		{
			internal SetFormPrintAfter(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// printAfter is a string passed on as given; this converter does no ordering of
				// its own.
				builder.printAfter((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormPrintSequence : Object, Consumer
		{
			internal SetFormPrintSequence(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Casts to boxed Double, so an Integer stored in the source Optional would fail
				// here.
				builder.printSequence((Double)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormMd5 : Object, Consumer
		{
			internal SetFormMd5(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Copies the MD5 string without computing or comparing any hash.
				builder.md5((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormRevisionMd5 : Object, Consumer
		{
			internal SetFormRevisionMd5(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Copies the revision MD5 string separately from md5; the two are independent
				// builder fields.
				builder.revisionMd5((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}

		[SpecialName]
		private sealed class SetFormTimestamp : Object, Consumer
		{
			internal SetFormTimestamp(com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				// Copies the timestamp string unparsed, so any format the source holds reaches the
				// printlist unchanged.
				builder.timestamp((string)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}

			private readonly com.intuit.cg.fs.fps.ml.printlist.PlmlForm.Builder builder;
		}
	}
}
