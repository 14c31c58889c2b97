/*
 * Models one form entry of a markup document as a tree: each form holds optional attributes,
 * optional single child elements and ordered lists of nested forms, watermarks, annotations and
 * statements. The nested Builder fills a private, still-empty product through setter calls or
 * through the attribute and element handlers it registers with its base builder. Build rejects a
 * form with no id and then replaces the four child lists with their immutable() forms. Once built,
 * the query methods select direct child forms by type, flattened walks the whole nesting depth
 * first, and getChildElements hands the children back in a fixed order.
 */
using System;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.fpsinfo;
using com.intuit.cg.fs.fps.ml.formatter;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.intuit.cg.fs.fps.ml.fpsinfo
{
	using Container = com.intuit.cg.fs.fps.util.Container;
	public sealed class FpsInfoForm : FpsBase
	{
		
		
		/// <summary>
		/// Tag name of this element; the private constructor passes the same literal to the base
		/// class.
		/// </summary>
		public const string TAG = "form";
		
		/// <summary>
		/// Known status strings; status(string) stores whatever text it receives without comparing
		/// it to these.
		/// </summary>
		public const string APPROVED_FINAL_STATUS = "approvedFinal";
		
		public const string EFILE_ONLY_STATUS = "eFileOnly";
		
		/// <summary>
		/// Plain string rather than an Optional, so it stays null until id() runs; build refuses a
		/// product whose identity is still null.
		/// </summary>
		private string identity;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional select;
		
		[Signature("Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		private java.util.Optional bookmarkOverflowCopies;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional @ref;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional rootName;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional sourceId;
		
		/// <summary>
		/// Whitespace-separated tokens of the special attribute, kept as a list and joined back
		/// into one string by getSpecialAsString.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/String;>;")]
		private Container special;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlFormType;>;")]
		private java.util.Optional type;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlLocation;>;")]
		private java.util.Optional location;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional status;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional locationPredicate;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlCompliance;>;")]
		private java.util.Optional compliance;
		
		[Signature("Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		private java.util.Optional skipPageCounting;
		
		[Signature("Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		private java.util.Optional keepCopiesTogether;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional revDateFieldId;
		
		[Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
		private java.util.Optional revDateFieldValue;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoFormControl;>;")]
		private java.util.Optional control;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsDescription;>;")]
		private java.util.Optional description;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsFilename;>;")]
		private java.util.Optional filename;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsSee;>;")]
		private java.util.Optional see;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsInformation;>;")]
		private java.util.Optional information;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsContinuation;>;")]
		private java.util.Optional continuation;
		
		[Signature("Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSorter;>;")]
		private java.util.Optional sorter;
		
		/// <summary>
		/// Nested forms; together they make this form the root of a tree that flattened walks and
		/// the filter methods search one level deep.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		private Container forms;
		
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/FpsWatermark;>;")]
		private Container watermarks;
		
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/FpsWatermark;>;")]
		private Container annotations;
		
		[Signature("Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/FpsStatement;>;")]
		private Container statements;
		
		public string getId()
		{
			return identity;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getRootName()
		{
			return rootName;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getSourceId()
		{
			return sourceId;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getRef()
		{
			return this.@ref;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlFormType;>;")]
		public java.util.Optional getType()
		{
			return type;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlLocation;>;")]
		public java.util.Optional getLocation()
		{
			return location;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlCompliance;>;")]
		public java.util.Optional getCompliance()
		{
			return compliance;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getSelect()
		{
			return select;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public java.util.Optional getBookmarkOverflowCopies()
		{
			return bookmarkOverflowCopies;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getLocationPredicate()
		{
			return locationPredicate;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[LineNumberTable(112)]
		public java.util.Optional getSpecialAsString()
		{
			java.util.Optional optional;
			// An empty list gives an empty Optional rather than an empty string, so an optional
			// attribute with no tokens can be left out.
			if (special.isEmpty())
			{
				optional = java.util.Optional.empty();
			}
			else
			{
				string text = " ";
				// Tokens are joined with single spaces, e.g. ["a", "b"] gives "a b", which
				// special(string) splits back into the same two tokens.
				optional = java.util.Optional.of(java.lang.String.join(text, special));
			}
			return optional;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getStatus()
		{
			return status;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public java.util.Optional getSkipPageCounting()
		{
			return skipPageCounting;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public java.util.Optional getKeepCopiesTogether()
		{
			return keepCopiesTogether;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getRevDateFieldId()
		{
			return revDateFieldId;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public java.util.Optional getRevDateFieldValue()
		{
			return revDateFieldValue;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(82)]
		public static FpsInfoForm.Builder builder()
		{
			// The product is created empty here and then filled through the returned builder; it
			// is not a valid form until build has checked its id.
			return new FpsInfoForm.Builder(new FpsInfoForm());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 27, 237, 32, 107, 107, 107, 107, 107, 107, 107, 107, 107, 107, 107, 107, 107, 107, 171, 107, 107, 107, 107, 107, 107, 
			107, 107, 107, 107, 235, 70 })]
		private FpsInfoForm()
			: base("form")
		{
			select = java.util.Optional.empty();
			bookmarkOverflowCopies = java.util.Optional.empty();
			@ref = java.util.Optional.empty();
			rootName = java.util.Optional.empty();
			sourceId = java.util.Optional.empty();
			special = Containers.list();
			type = java.util.Optional.empty();
			location = java.util.Optional.empty();
			status = java.util.Optional.empty();
			locationPredicate = java.util.Optional.empty();
			compliance = java.util.Optional.empty();
			skipPageCounting = java.util.Optional.empty();
			keepCopiesTogether = java.util.Optional.empty();
			revDateFieldId = java.util.Optional.empty();
			revDateFieldValue = java.util.Optional.empty();
			control = java.util.Optional.empty();
			description = java.util.Optional.empty();
			filename = java.util.Optional.empty();
			see = java.util.Optional.empty();
			information = java.util.Optional.empty();
			continuation = java.util.Optional.empty();
			sorter = java.util.Optional.empty();
			forms = Containers.list();
			watermarks = Containers.list();
			annotations = Containers.list();
			statements = Containers.list();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/Predicate<-Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		[LineNumberTable(252)]
		public Container getFilteredForms(Predicate filter)
		{
			// Only direct children are searched, not grandchildren, and the kept forms go into a
			// new container in iteration order, leaving forms itself unchanged.
			return (Container)forms
				.stream()
				.filter(filter)
				.collect(Containers.toList());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>(Ljava/util/function/Function<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;TT;>;Ljava/util/function/Predicate<TT;>;)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		[LineNumberTable(257)]
		public Container getFormsWith(Function mapper, Predicate matcher)
		{
			// PredicateUtil.of builds one predicate over a form from the mapper and the matcher;
			// that predicate then drives the same one-level filter as getFilteredForms.
			return getFilteredForms(
				PredicateUtil.of(mapper, matcher));
		}
		
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		public Container getForms()
		{
			return forms;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(247)]
		public bool isFormOrWorksheet()
		{
			java.util.Optional optional = type;
			Predicate predicate = PlmlFormType.kdk;
			// False only when a type is present and fails PlmlFormType.kdk; a form with no type
			// counts as a form or worksheet. For example, an empty type gives true without testing
			// kdk.
			return ((type.isPresent() && !optional.filter(predicate).isPresent()) ? false : true) != false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(122)]
		public PlmlFormType getTypeOrDefault()
		{
			// A form with no type is treated as PlmlFormType.kda, so the type filters below match
			// untyped children as if they had that value.
			return (PlmlFormType)type.orElse(PlmlFormType.kda);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/stream/Stream<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		[LineNumberTable(new byte[] { 160, 168, 103, 103, 107, 61 })]
		public Stream flattened()
		{
			// Pre-order depth-first walk: this form comes first, then each child's own flattened
			// stream in child order. For example, A with children B (which holds D) and C yields
			// A, B, D, C.
			Stream of = Stream.of(this);
			Container containers = getForms();
			// When there are no children the single-element stream is returned directly; otherwise
			// the recursion through flatMap reaches every level of nesting.
			return containers.isEmpty() ? of : Stream.concat(of, containers.stream().flatMap(
				new FunctionLambda(form => ((FpsInfoForm)form).flattened())));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(87)]
		public static FpsInfoForm.Builder builder(string identity)
		{
			// Shortcut that creates a builder and sets the required id in one call; build still
			// has to be called.
			return FpsInfoForm.builder().id(identity);
		}
		
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Ljava/lang/String;>;")]
		public Container getSpecial()
		{
			return special;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(172)]
		public bool isSkipPageCounting()
		{
			// An absent flag reads as false.
			return ((java.lang.Boolean)skipPageCounting.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(182)]
		public bool isKeepCopiesTogether()
		{
			// Same default as isSkipPageCounting: absent means false.
			return ((java.lang.Boolean)keepCopiesTogether.orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoFormControl;>;")]
		public java.util.Optional getControl()
		{
			return control;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsDescription;>;")]
		public java.util.Optional getDescription()
		{
			return description;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsFilename;>;")]
		public java.util.Optional getFilename()
		{
			return filename;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsInformation;>;")]
		public java.util.Optional getInformation()
		{
			return information;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsContinuation;>;")]
		public java.util.Optional getContinuation()
		{
			return continuation;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsSee;>;")]
		public java.util.Optional getSee()
		{
			return see;
		}
		
		[Signature("()Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtSorter;>;")]
		public java.util.Optional getSorter()
		{
			return sorter;
		}
		
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/FpsWatermark;>;")]
		public Container getWatermarks()
		{
			return watermarks;
		}
		
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/FpsWatermark;>;")]
		public Container getAnnotations()
		{
			return annotations;
		}
		
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/FpsStatement;>;")]
		public Container getStatements()
		{
			return statements;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		[LineNumberTable(262)]
		public Container getAssociatedForms()
		{
			// Keeps the direct children for which isFormOrWorksheet is true, including those with
			// no type.
			return getFilteredForms(
				new PredicateLambda(form => ((FpsInfoForm)form).isFormOrWorksheet()));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		[LineNumberTable(267)]
		public Container getOverflowStatementForms()
		{
			// PlmlFormType.kdj is passed as the matcher itself, so it serves as the predicate on
			// each child's type, and untyped children are tested as kda.
			return getFormsWith(
				new FunctionLambda(form => ((FpsInfoForm)form).getTypeOrDefault()),
				PlmlFormType.kdj);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		[LineNumberTable(272)]
		public Container getZipCombinedForms()
		{
			Function function = new FunctionLambda(form => ((FpsInfoForm)form).getTypeOrDefault());
			PlmlFormType plmlFormType = PlmlFormType.kdc;
			// Fails at once if the constant is null, before the equality predicate that captures
			// it is built.
			Objects.requireNonNull(plmlFormType);
			// Equality is called on the constant, so a child's type (never null, thanks to the
			// default) is compared against it.
			return getFormsWith(function, new PredicateLambda(formType => plmlFormType.equals(formType)));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;>;")]
		[LineNumberTable(277)]
		public Container getPageCombinedForms()
		{
			// Same pattern as getZipCombinedForms, matching PlmlFormType.kdd instead.
			Function function = new FunctionLambda(form => ((FpsInfoForm)form).getTypeOrDefault());
			PlmlFormType plmlFormType = PlmlFormType.kdd;
			Objects.requireNonNull(plmlFormType);
			return getFormsWith(function, new PredicateLambda(formType => plmlFormType.equals(formType)));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[LineNumberTable(new byte[] { 160, 177, 134, 125, 125, 125, 125, 125, 125, 125, 125, 125, 125, 125, 157 })]
		public override Container getChildElements()
		{
			// Children are collected in a fixed order: the single optional elements first, then
			// every nested form, watermark, annotation and statement in insertion order. For
			// example, a form with only a description and two nested forms yields description,
			// form1, form2.
			Stream.Builder builder = Stream.builder();
			// Absent optionals add nothing, so the result holds only elements that were set.
			control.ifPresent(new ConsumerLambda(element => builder.add(element)));
			description.ifPresent(new ConsumerLambda(element => builder.add(element)));
			filename.ifPresent(new ConsumerLambda(element => builder.add(element)));
			information.ifPresent(new ConsumerLambda(element => builder.add(element)));
			continuation.ifPresent(new ConsumerLambda(element => builder.add(element)));
			see.ifPresent(new ConsumerLambda(element => builder.add(element)));
			sorter.ifPresent(new ConsumerLambda(element => builder.add(element)));
			forms.forEach(new ConsumerLambda(element => builder.add(element)));
			watermarks.forEach(new ConsumerLambda(element => builder.add(element)));
			annotations.forEach(new ConsumerLambda(element => builder.add(element)));
			statements.forEach(new ConsumerLambda(element => builder.add(element)));
			return (Container)builder.build()
				.collect(Containers.toList());
		}
		
		
		/// <summary>
		/// Fills a FpsInfoForm through setters that each return this builder, so calls can be
		/// chained and finished with build.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/ml/FpsBase$BaseBuilder<Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm;Lcom/intuit/cg/fs/fps/ml/fpsinfo/FpsInfoForm$Builder;>;")]
		public class Builder : FpsBase.BaseBuilder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 199, 105 })]
			public Builder(FpsInfoForm product)
				: base(product)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(388)]
			public virtual FpsInfoForm.Builder bookmarkOverflowCopies(java.lang.Boolean value)
			{
				// Each setter wraps its assignment in a consumer handed to the base with();
				// passing null through ofNullable leaves the field as an empty Optional.
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).bookmarkOverflowCopies = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(481)]
			public virtual FpsInfoForm.Builder control(FpsInfoFormControl value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).control = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(398)]
			public virtual FpsInfoForm.Builder compliance(PlmlCompliance value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).compliance = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(491)]
			public virtual FpsInfoForm.Builder description(FpsDescription value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).description = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(413)]
			public virtual FpsInfoForm.Builder skipPageCounting(java.lang.Boolean value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).skipPageCounting = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(423)]
			public virtual FpsInfoForm.Builder keepCopiesTogether(java.lang.Boolean value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).keepCopiesTogether = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(506)]
			public virtual FpsInfoForm.Builder information(FpsInformation value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).information = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(521)]
			public virtual FpsInfoForm.Builder continuation(FpsContinuation value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).continuation = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(531)]
			public virtual FpsInfoForm.Builder filename(FpsFilename value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).filename = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(501)]
			public virtual FpsInfoForm.Builder information(string simpleText)
			{
				// Convenience overload: the text is wrapped in a literal formatter and built into
				// an FpsInformation at once, then stored like any other information element.
				FpsInformation fpsInformation = (FpsInformation)((FpsInformation.Builder)FpsInformation.builder()
					.formatter(FmtLiteral.create(simpleText)))
					.build();
				return information(fpsInformation);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(541)]
			public virtual FpsInfoForm.Builder see(FpsSee value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).see = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(511)]
			public virtual FpsInfoForm.Builder continuation(string simpleText)
			{
				// Same wrapping as information(string), producing an FpsContinuation from plain
				// text.
				FpsContinuation fpsContinuation = (FpsContinuation)((FpsContinuation.Builder)FpsContinuation.builder()
					.formatter(FmtLiteral.create(simpleText)))
					.build();
				return continuation(fpsContinuation);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(551)]
			public virtual FpsInfoForm.Builder sorter(FmtSorter value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).sorter = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(561)]
			public virtual FpsInfoForm.Builder form(FpsInfoForm value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target =>
					{
						FpsInfoForm fpsInfoForm = (FpsInfoForm)target;
						// add returns a container that is stored back into the field, so each call
						// appends one nested form after those already added.
						fpsInfoForm.forms = fpsInfoForm.forms.add(value);
					}));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(571)]
			public virtual FpsInfoForm.Builder watermark(FpsWatermark watermark)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target =>
					{
						FpsInfoForm fpsInfoForm = (FpsInfoForm)target;
						// Watermarks are appended in call order, which is the order
						// getChildElements returns them in.
						fpsInfoForm.watermarks = fpsInfoForm.watermarks.add(watermark);
					}));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(581)]
			public virtual FpsInfoForm.Builder annotation(FpsWatermark annotation)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target =>
					{
						FpsInfoForm fpsInfoForm = (FpsInfoForm)target;
						// Annotations reuse the FpsWatermark type but are kept in their own list,
						// separate from watermarks.
						fpsInfoForm.annotations = fpsInfoForm.annotations.add(annotation);
					}));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(591)]
			public virtual FpsInfoForm.Builder statement(FpsStatement statement)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target =>
					{
						FpsInfoForm fpsInfoForm = (FpsInfoForm)target;
						// Statements are appended in call order, after all other children in
						// getChildElements.
						fpsInfoForm.statements = fpsInfoForm.statements.add(statement);
					}));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 205, 127, 9, 127, 9, 159, 9, 127, 9, 127, 9, 159, 9, 127, 9, 127, 9, 159, 9, 127, 9, 127, 9, 127, 9, 159, 9, 159, 9, 
				127, 9, 159, 9, 127, 1, 127, 1, 127, 1, 127, 1, 127, 1, 127, 1, 127, 1, 127, 1, 127, 1, 127, 1, 159, 1, 105 })]
			public virtual void registerSupportedElementsAndAttributes(FpsInfoForm product)
			{
				// Fails fast on a null product before any getter lambda captures it.
				Objects.requireNonNull(product);
				// id is the only attribute registered as required; each entry pairs a getter that
				// reads the current value from the product with a consumer that passes incoming
				// text to the string setter of the same name.
				supportRequiredAttribute("id", new SupplierLambda(() => product.getId()), new ConsumerLambda(value => id((string)value)));
				supportOptionalAttribute("rootName", new SupplierLambda(() => product.getRootName()), new ConsumerLambda(value => rootName((string)value)));
				supportOptionalAttribute("sourceId", new SupplierLambda(() => product.getSourceId()), new ConsumerLambda(value => sourceId((string)value)));
				supportOptionalAttribute("ref", new SupplierLambda(() => product.getRef()), new ConsumerLambda(value => @ref((string)value)));
				supportOptionalAttribute("type", new SupplierLambda(() => product.getType()), new ConsumerLambda(value => type((string)value)));
				supportOptionalAttribute("location", new SupplierLambda(() => product.getLocation()), new ConsumerLambda(value => location((string)value)));
				supportOptionalAttribute("compliance", new SupplierLambda(() => product.getCompliance()), new ConsumerLambda(value => compliance((string)value)));
				supportOptionalAttribute("select", new SupplierLambda(() => product.getSelect()), new ConsumerLambda(value => select((string)value)));
				supportOptionalAttribute("bookmarkOverflowCopies", new SupplierLambda(() => product.getBookmarkOverflowCopies()), new ConsumerLambda(value => bookmarkOverflowCopies((string)value)));
				supportOptionalAttribute("locationPredicate", new SupplierLambda(() => product.getLocationPredicate()), new ConsumerLambda(value => locationPredicate((string)value)));
				// The list is handed out as its space-joined string and read back by splitting on
				// whitespace, so a list attribute round-trips through one string value.
				supportOptionalAttribute("special", new SupplierLambda(() => product.getSpecialAsString()), new ConsumerLambda(value => special((string)value)));
				supportOptionalAttribute("status", new SupplierLambda(() => product.getStatus()), new ConsumerLambda(value => status((string)value)));
				supportOptionalAttribute("skipPageCounting", new SupplierLambda(() => product.getSkipPageCounting()), new ConsumerLambda(value => skipPageCounting((string)value)));
				supportOptionalAttribute("keepCopiesTogether", new SupplierLambda(() => product.getKeepCopiesTogether()), new ConsumerLambda(value => keepCopiesTogether((string)value)));
				supportOptionalAttribute("revDateFieldId", new SupplierLambda(() => product.getRevDateFieldId()), new ConsumerLambda(value => revDateFieldId((string)value)));
				supportOptionalAttribute("revDateFieldValue", new SupplierLambda(() => product.getRevDateFieldValue()), new ConsumerLambda(value => revDateFieldValue((string)value)));
				// Each element entry pairs a factory for a child builder with a callback that
				// receives the finished handler and attaches the built child through the private
				// overloads below.
				supportElement("control", new SupplierLambda(() => FpsInfoFormControl.builder()), new ConsumerLambda(handler => control((ContentHandler)handler)));
				supportElement("description", new SupplierLambda(() => FpsDescription.builder()), new ConsumerLambda(handler => description((ContentHandler)handler)));
				supportElement("filename", new SupplierLambda(() => FpsFilename.builder()), new ConsumerLambda(handler => filename((ContentHandler)handler)));
				supportElement("information", new SupplierLambda(() => FpsInformation.builder()), new ConsumerLambda(handler => information((ContentHandler)handler)));
				supportElement("continuation", new SupplierLambda(() => FpsContinuation.builder()), new ConsumerLambda(handler => continuation((ContentHandler)handler)));
				supportElement("see", new SupplierLambda(() => FpsSee.builder()), new ConsumerLambda(handler => see((ContentHandler)handler)));
				supportElement("sorter", new SupplierLambda(() => FmtSorter.builder()), new ConsumerLambda(handler => sorter((ContentHandler)handler)));
				// Registering form against this same builder type allows forms to nest to any
				// depth.
				supportElement("form", new SupplierLambda(() => FpsInfoForm.builder()), new ConsumerLambda(handler => form((ContentHandler)handler)));
				supportElement("watermark", new SupplierLambda(() => FpsWatermark.builder()), new ConsumerLambda(handler => watermark((ContentHandler)handler)));
				supportElement("annotation", new SupplierLambda(() => FpsWatermark.annotationBuilder()), new ConsumerLambda(handler => annotation((ContentHandler)handler)));
				supportElement("statement", new SupplierLambda(() => FpsStatement.builder()), new ConsumerLambda(handler => statement((ContentHandler)handler)));
				// The base registrations run after this class's own.
				base.registerSupportedElementsAndAttributes(product);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 161, 227, 108, 117, 114, 114, 114, 114 })]
			public virtual FpsInfoForm build()
			{
				FpsInfoForm fpsInfoForm = (FpsInfoForm)base.getProduct();
				// A form with no id fails here with this message, before the lists are frozen or
				// the base build runs.
				ContentBuilder.checkLegalState(
					Objects.nonNull(
						fpsInfoForm.identity),
					"FpsInfoForm can not be built without an identity.");
				// Each child list is replaced by its immutable() result, so the built form's lists
				// are not meant to change through the add calls above.
				fpsInfoForm.forms = fpsInfoForm.forms.immutable();
				fpsInfoForm.watermarks = fpsInfoForm.watermarks.immutable();
				fpsInfoForm.annotations = fpsInfoForm.annotations.immutable();
				fpsInfoForm.statements = fpsInfoForm.statements.immutable();
				// The base build returns the product, which is cast back to this class.
				return (FpsInfoForm)base.build();
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(358)]
			public virtual FpsInfoForm.Builder id(string value)
			{
				// Assigns the string directly, not as an Optional; null here leaves the form
				// unable to build.
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).identity = value));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(368)]
			public virtual FpsInfoForm.Builder rootName(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).rootName = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(363)]
			public virtual FpsInfoForm.Builder sourceId(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).sourceId = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(373)]
			public virtual FpsInfoForm.Builder @ref(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).@ref = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(446)]
			public virtual FpsInfoForm.Builder type(string value)
			{
				// PlmlFormType.fromString returns the Optional that is stored as is, so text it
				// does not map leaves type as that method decides.
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).type = PlmlFormType.fromString(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(451)]
			public virtual FpsInfoForm.Builder type(PlmlFormType value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).type = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(456)]
			public virtual FpsInfoForm.Builder location(string value)
			{
				// Parsed the same way as type(string), through PlmlLocation.fromString.
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).location = PlmlLocation.fromString(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(461)]
			public virtual FpsInfoForm.Builder location(PlmlLocation value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).location = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(393)]
			public virtual FpsInfoForm.Builder compliance(string value)
			{
				// Parsed the same way, through PlmlCompliance.fromString.
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).compliance = PlmlCompliance.fromString(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(378)]
			public virtual FpsInfoForm.Builder select(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).select = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(383)]
			public virtual FpsInfoForm.Builder bookmarkOverflowCopies(string value)
			{
				// Text attribute path for the flag: ContentBuilder.parseBoolean produces the
				// Optional stored here, whereas the Boolean overload wraps its value with
				// ofNullable.
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).bookmarkOverflowCopies = ContentBuilder.parseBoolean(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(428)]
			public virtual FpsInfoForm.Builder locationPredicate(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).locationPredicate = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 161, 63, 131, 108, 154, 20, 230, 69 })]
			public virtual FpsInfoForm.Builder special(string values)
			{
				// A null value adds nothing and the builder is returned unchanged.
				if (values != null)
				{
					// Unlike the other setters, this writes straight into the product obtained
					// from getProduct instead of going through with(), and tokens accumulate
					// across calls.
					FpsInfoForm fpsInfoForm = (FpsInfoForm)base.getProduct();
					// Splits on runs of whitespace, so "a  b" gives ["a", "b"]; under Java split
					// rules leading whitespace yields an empty first token, while trailing
					// whitespace adds none.
					string[] array = java.lang.String.instancehelper_split(values, "\\s+");
					foreach (string value in array)
					{
						fpsInfoForm.special = fpsInfoForm.special.add(value);
					}
				}
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(403)]
			public virtual FpsInfoForm.Builder status(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).status = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(408)]
			public virtual FpsInfoForm.Builder skipPageCounting(string value)
			{
				// Same text parsing as bookmarkOverflowCopies(string).
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).skipPageCounting = ContentBuilder.parseBoolean(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(418)]
			public virtual FpsInfoForm.Builder keepCopiesTogether(string value)
			{
				// Same text parsing as bookmarkOverflowCopies(string).
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).keepCopiesTogether = ContentBuilder.parseBoolean(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(466)]
			public virtual FpsInfoForm.Builder revDateFieldId(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).revDateFieldId = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(471)]
			public virtual FpsInfoForm.Builder revDateFieldValue(string value)
			{
				return (FpsInfoForm.Builder)@with(
					new ConsumerLambda(target => ((FpsInfoForm)target).revDateFieldValue = java.util.Optional.ofNullable(value)));
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(476)]
			private FpsInfoForm.Builder control(ContentHandler b)
			{
				// Called by the element callback registered for control: the child handler is
				// built and its result cast to the expected type, so a handler that builds some
				// other type throws an InvalidCastException here.
				return control(
					(FpsInfoFormControl)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(486)]
			private FpsInfoForm.Builder description(ContentHandler b)
			{
				return description(
					(FpsDescription)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(496)]
			private FpsInfoForm.Builder information(ContentHandler b)
			{
				return information(
					(FpsInformation)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(516)]
			private FpsInfoForm.Builder continuation(ContentHandler b)
			{
				return continuation(
					(FpsContinuation)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(526)]
			private FpsInfoForm.Builder filename(ContentHandler b)
			{
				return filename(
					(FpsFilename)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(536)]
			private FpsInfoForm.Builder see(ContentHandler b)
			{
				return see(
					(FpsSee)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(546)]
			private FpsInfoForm.Builder sorter(ContentHandler b)
			{
				return sorter(
					(FmtSorter)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(556)]
			private FpsInfoForm.Builder form(ContentHandler b)
			{
				// Builds the nested form's own handler, running that form's id check, then appends
				// it through the public form overload.
				return this.form(
					(FpsInfoForm)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(566)]
			private FpsInfoForm.Builder watermark(ContentHandler b)
			{
				return watermark(
					(FpsWatermark)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(576)]
			private FpsInfoForm.Builder annotation(ContentHandler b)
			{
				// The annotation handler comes from FpsWatermark.annotationBuilder, and its result
				// is cast to FpsWatermark to join the annotations list.
				return annotation(
					(FpsWatermark)b.build());
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(586)]
			private FpsInfoForm.Builder statement(ContentHandler b)
			{
				return this.statement(
					(FpsStatement)b.build());
			}
		}
		
		/// <summary>
		/// Adapts a C# delegate to the Java Predicate interface so lambdas can be passed to stream
		/// filters and the filter helpers above.
		/// </summary>
		private sealed class PredicateLambda : Predicate
		{
			private readonly Func<object, bool> condition;

			internal PredicateLambda(Func<object, bool> condition)
			{
				this.condition = condition;
			}
			
			public bool test(object value)
			{
				return condition(value);
			}
			
			public Predicate @and(Predicate other)
			{
				// Combining is delegated to the interface's static helper with this instance and
				// the other predicate; the same holds for negate and or below.
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}
			
			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
		
		/// <summary>
		/// Adapts a C# delegate to the Java Function interface, used to map each child form to its
		/// type.
		/// </summary>
		private sealed class FunctionLambda : Function
		{
			private readonly Func<object, object> mapping;

			internal FunctionLambda(Func<object, object> mapping)
			{
				this.mapping = mapping;
			}
			
			public object apply(object value)
			{
				return mapping(value);
			}
			
			public Function compose(Function before)
			{
				// Composition is delegated to the interface's static helpers, passing this
				// instance and the other function.
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}
			
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// Adapts a C# delegate to the Java Consumer interface; every builder setter and every
		/// ifPresent or forEach call above goes through it.
		/// </summary>
		private sealed class ConsumerLambda : Consumer
		{
			private readonly Action<object> action;

			internal ConsumerLambda(Action<object> action)
			{
				this.action = action;
			}
			
			public void accept(object value)
			{
				action(value);
			}
			
			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// Adapts a parameterless C# delegate to Java Supplier, used for attribute getters and
		/// child builder factories; each get() call runs the delegate again.
		/// </summary>
		private sealed class SupplierLambda : Supplier
		{
			private readonly Func<object> factory;

			internal SupplierLambda(Func<object> factory)
			{
				this.factory = factory;
			}
			
			public object get()
			{
				return factory();
			}
		}
	}
}
