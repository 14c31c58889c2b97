/*
 * Defines a print job that is set up through a fluent Builder and later walked to drive a
 * DocWriter over its formsets and forms. Each public constructor starts from an empty job, or from
 * a copy of a source job, and runs a Builder over that same instance, ending with build(). The
 * static builder methods instead hand the Builder back to the caller. writeDocument reads the
 * job's print list and FormML data, pairs formsets by id, and sends open and close events to the
 * writer in strict nesting order: document, formset, form. The Builder's members either forward to
 * BaseBuilder with the base return type or, like ifz and ige, return object under the Java name
 * given in NameSig.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.api;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.ml.printjob;
using PrintListOptions = com.intuit.service.fps.api.PrintListOptions;


namespace com
{
	namespace intuit
	{
		namespace cg
		{
			namespace fs
			{
				namespace fps
				{
					/// <summary>
					/// A job whose settings and inputs live in BaseJob; it adds a few accessors,
					/// document rendering, input cleaning and Builder entry points.
					/// </summary>
					public class PrintJob : BaseJob
					{
						/// <summary>
						/// Has an empty body, but calling it runs the static constructor below
						/// first, which in turn initializes BaseJob.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
						public static void ensureInitialized(){}

						/// <summary>
						/// Leaves every field at the BaseJob defaults; builder(string) and each
						/// public constructor that chains to this() fill the job afterwards through
						/// a Builder.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 159, 165, 104 })]
						protected internal PrintJob()
						{
						}
						
						/// <summary>
						/// base(source) does the copying; builder(PrintJob) and the
						/// print-list-options constructor start from this copy.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 159, 170, 105 })]
						protected internal PrintJob(PrintJob source)
							: base(source)
						{
						}

						/// <summary>
						/// Builds in place: the Builder wraps this instance, so the value that
						/// build() returns is ignored. Each setter returns BaseJob.BaseBuilder, so
						/// the result is cast back to Builder before the next call. The params
						/// array goes whole to the dataStream(InputStream[]) overload.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 29, 168, 103, 107, 107, 108, 108, 108, 106, 102 }), Obsolete, java.lang.Deprecated(new object[]{ (byte)64, "Ljava/lang/Deprecated;" })]
						public PrintJob(string appId, FormsetRepository repository, PrintOptions defaultPrintOptions, java.io.InputStream printJob, java.io.InputStream printList, params java.io.InputStream[] data)
							: this()
						{
							((Builder) ((Builder) ((Builder) ((Builder) ((Builder) ((Builder) new PrintJob.Builder(this).appId(appId)).printOptions(defaultPrintOptions)).repository(repository)).printJobStream(printJob)).printListStream(printList)).dataStream(data)).build();
						}

						/// <summary>
						/// Same chain as the constructor above but with no print options, and the
						/// single data stream goes to the dataStream(InputStream) overload.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 57, 168, 103, 107, 107, 108, 108, 106, 134 }), Obsolete, java.lang.Deprecated(new object[]{ (byte)64, "Ljava/lang/Deprecated;" })]
						public PrintJob(string appId, FormsetRepository repository, java.io.InputStream printJob, java.io.InputStream printList, java.io.InputStream data)
							: this()
						{
							((Builder) ((Builder) ((Builder) ((Builder) ((Builder) new PrintJob.Builder(this).appId(appId)).repository(repository)).printJobStream(printJob)).printListStream(printList)).dataStream(data)).build();
						}

						/// <summary>
						/// Sets only the app id, the print options and one stream, which goes to
						/// printJobStream; no repository, print list or data stream is set here.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 83, 168, 103, 107, 107, 106, 102 }), Obsolete, java.lang.Deprecated(new object[]{ (byte)64, "Ljava/lang/Deprecated;" })]
						public PrintJob(string appId, java.io.InputStream printJobOrData, PrintOptions defaultPrintOptions)
							: this()
						{
							((Builder) ((Builder) ((Builder) new PrintJob.Builder(this).appId(appId)).printOptions(defaultPrintOptions)).printJobStream(printJobOrData)).build();
						}

						/// <summary>
						/// String form of the constructor above; the text goes to printJobString.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 107, 168, 103, 107, 107, 106, 102 }), Obsolete, java.lang.Deprecated(new object[]{ (byte)64, "Ljava/lang/Deprecated;" })]
						public PrintJob(string appId, string printJobOrData, PrintOptions defaultPrintOptions)
							: this()
						{
							((Builder) ((Builder) ((Builder) new PrintJob.Builder(this).appId(appId)).printOptions(defaultPrintOptions)).printJobString(printJobOrData)).build();
						}

						/// <summary>
						/// The text goes to printJobString; this constructor sets no print options,
						/// repository or print list.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 160, 66, 168, 108, 107, 106, 102 }), Obsolete, java.lang.Deprecated(new object[]{ (byte)64, "Ljava/lang/Deprecated;" })]
						public PrintJob(string printJobOrData)
							: this()
						{
							((Builder) ((Builder) new PrintJob.Builder(this).appId(appId)).printJobString(printJobOrData)).build();
						}

						/// <summary>
						/// Starts from a copy of source and replaces only the print list options,
						/// so every other setting stays as copied.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 160, 86, 169, 103, 106, 102 }), Obsolete, java.lang.Deprecated(new object[]{ (byte)64, "Ljava/lang/Deprecated;" })]
						public PrintJob(PrintJob source, PrintListOptions newPrintListOptions)
							: this(source)
						{
							((Builder) new PrintJob.Builder(this).printListOptions(newPrintListOptions)).build();
						}

						/// <summary>
						/// Turns the preview watermark on or off for this job and returns the job.
						/// </summary>
						public virtual PrintJob setPreview(bool preview)
						{
							// Changes the current printOptions object rather than replacing it,
							// and returns this so calls can be chained.
							this.printOptions.setPreview(preview);
							return this;
						}

						/// <summary>
						/// The password the PDF is encrypted with; null for none.
						/// </summary>
						public virtual string getPassword()
						{
							// Read straight from the current print options each time, so a later
							// change to the options shows up here.
							return this.printOptions.getEncyptionPassword();
						}

						public virtual bool hasPrintList()
						{
							// True only once a print list has been set on the job. writeDocument
							// does not check this; it reads the list through
							// getPrintListMLOrDefault.
							return this.printList != null;
						}

						/// <summary>
						/// The check value of the job's FormML data.
						/// </summary>
						public virtual string getDataCheck()
						{
							// The value is recomputed from the FormML XML on every call, so any
							// change to the data between calls changes the result.
							com.intuit.cg.fs.common.Checksum check = com.intuit.cg.fs.common.Checksum.getInstance();
							// When the job has no FormML, null is what the checksum receives.
							check.update(hasFormML() ? getFormML().toXml() : null);
							return check.getResult();
						}

						/// <summary>
						/// Walks the FormML job's print list as the legacy path does and hands each step to
						/// the writer: the document, each formset, and each form instance, whose fields and
						/// tables the form's templates draw through the renderer the writer makes for the form.
						/// </summary>
						public virtual void writeDocument(DocWriter writer, FormsetRepository formsetRepository)
						{
							// Looked up once for the job's appId and reused for every form
							// template lookup below.
							com.intuit.cg.fs.fps.ml.appconfig.AcmlApplicationFamily appFamily = formsetRepository.getApplicationFamilyForApplication(this.appId);
							// The first writer event; documentClosed at the end pairs with it, and
							// every formset event falls between the two.
							writer.documentOpened(this, formsetRepository);
							// The print list sets both which formsets are rendered and the order
							// they are rendered in.
							foreach (PlmlFormset plFormset in getPrintListMLOrDefault(formsetRepository).getFormsetContainer())
							{
								// Pairs the print-list formset with the FormML formset that has
								// the same id; a missing match gives null.
								com.intuit.cg.fs.fps.ml.form.FmlFormset fmlFormset = getFormML().getFormset(plFormset.getId());
								com.intuit.cg.fs.fps.model.LegacyFormsetModel formset = fmlFormset == null ? null : com.intuit.cg.fs.fps.model.LegacyFormsetModel.create(plFormset, fmlFormset, formsetRepository);
								// A formset with no FormML data is skipped completely, so the
								// writer gets neither formsetOpened nor formsetClosed for it.
								if (formset == null)
								{
									continue;
								}
								// The context and options are set before the writer is attached
								// and formsetOpened is sent, so the writer only ever sees a
								// configured model.
								formset.context(this.legacyFormsetContext(plFormset)).options(this.getPrintOptions());
								formset.setDocWriter(writer);
								writer.formsetOpened(formset);
								foreach (PlmlForm plForm in plFormset.getForms())
								{
									// The template comes from the print-list form entry and the
									// app family looked up above; it can be null.
									com.intuit.cg.fs.fps.template.FormTemplate template = formset.getFormTemplate(plForm, appFamily);
									// With no template the context is none, and the loop below
									// then runs zero times: such a form produces no writer events
									// at all. Otherwise the context selects the FormML elements
									// for the form's full source id.
									com.intuit.cg.fs.fps.context.InputContext forms = template == null ? com.intuit.cg.fs.fps.context.InputContext.none() : formset.getContext().createContext(com.intuit.cg.fs.fps.ml.xpath.context.FmlElementEvaluationContext.createFmlXpath(plForm.getFullSourceId()));
									// The upper bound is inclusive. The position i is used to pick
									// the context, while i - 1 is passed to createForm. For
									// example, a count of 3 gives three form instances, each built
									// from its own position context.
									for (int i = com.intuit.cg.fs.fps.context.InputContext.first(); forms.isNotNone() && i <= forms.getCount(); i++)
									{
										com.intuit.cg.fs.fps.context.InputContext formContext = forms.getPositionContext(i);
										// The current element at that position is cast to FmlForm,
										// and the last argument passed is null.
										com.intuit.cg.fs.fps.model.LegacyFormModel form = com.intuit.cg.fs.fps.model.LegacyFormModel.createForm(template, formContext, this.getPrintOptions(), formset, i - 1, plForm, (com.intuit.cg.fs.fps.ml.form.FmlForm)formContext.getCurrentElement(), null);
										writer.formOpened(form);
										// The bookmark event is sent only when bookmarks are
										// turned on, after formOpened and before any page is
										// drawn.
										if (this.getPrintOptions().isBookmarks())
											writer.addFormEvent(form.getId(), form.generateDescription());
										// The renderer has to be in place before fillPages, since
										// the form draws its pages through it. It is closed before
										// formClosed, so the writer receives the close event after
										// the form's output is finished.
										form.setRenderer(writer.createRenderer(form, this.getPrintOptions()));
										form.fillPages();
										form.getRenderer().close();
										writer.formClosed(form);
									}
								}
								// Sent after every form instance of this formset has been closed.
								writer.formsetClosed(formset);
							}
							writer.documentClosed(this);
						}

						/// <summary>
						/// Reads the stream as UTF-8 text and drops the characters XML 1.0 does not
						/// allow (control characters other than tab, line feed and carriage return,
						/// unpaired surrogates, U+FFFE and U+FFFF).
						/// </summary>
						public static string stripBadXmlCharacters(java.io.InputStream @in)
						{
							// Reads the whole stream into memory and decodes it as UTF-8 before
							// any filtering; an empty stream gives an empty result.
							string text = com.intuit.cg.fs.fps.util.StringUtil.fromUtf8(@in.readAllBytes());
							// The output is never longer than the input, so the input length is
							// enough capacity.
							System.Text.StringBuilder result = new System.Text.StringBuilder(text.Length);
							for (int i = 0; i < text.Length; i++)
							{
								char c = text[i];
								// A valid surrogate pair is kept whole, and i is advanced past its
								// second half. For example, a pair D83D followed by DE00 is copied
								// as two chars and the loop moves on by two.
								if (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
								{
									result.Append(c).Append(text[++i]);
								}
								else if (c == '\t' || c == '\n' || c == '\r' || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD))
								{
									result.Append(c);
								}
							}
							return result.ToString();
						}

						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(39)]
						public static PrintJob.Builder builder(string appId)
						{
							// Starts from an empty job; the cast is needed because appId returns
							// BaseJob.BaseBuilder. The job is not finished until the caller calls
							// build().
							return (PrintJob.Builder)new PrintJob.Builder(new PrintJob()).appId(appId);
						}

						[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(49)]
						public static PrintJob.Builder builder(PrintJob source)
						{
							// The Builder works on a fresh copy of source, so setters called on it
							// leave source alone.
							return new PrintJob.Builder(new PrintJob(source));
						}


						/// <summary>
						/// Builder for PrintJob over BaseBuilder; the Signature attribute records
						/// for Java callers that its base is parameterized by PrintJob and
						/// PrintJob.Builder.
						/// </summary>
						[Signature("Lcom/intuit/cg/fs/fps/BaseJob$BaseBuilder<Lcom/intuit/cg/fs/fps/PrintJob;Lcom/intuit/cg/fs/fps/PrintJob$Builder;>;")]
						public class Builder : BaseBuilder
						{
							/// <summary>
							/// The job passed in is the one the setters act on; PrintJob's
							/// constructors pass their own instance here.
							/// </summary>
							[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]{ 7, 105 })]
							protected internal Builder(PrintJob job)
								: base(job)
							{
							}

							/// <summary>
							/// This override and those that follow forward to BaseBuilder unchanged
							/// and return the base type, so callers must cast back to Builder to
							/// keep chaining.
							/// </summary>
							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder repository(FormsetRepository fr)
							{
								return base.repository(fr);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printJobString(string str)
							{
								return base.printJobString(str);
							}

							/// <summary>
							/// Forwards to BaseBuilder.build; the deprecated constructors call this
							/// and ignore its return value.
							/// </summary>
							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob build()
							{
								return base.build();
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printOptions(PrintOptions po)
							{
								return base.printOptions(po);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printListString(string str)
							{
								return base.printListString(str);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataString(string str)
							{
								return base.dataString(str);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printJobStream(java.io.InputStream @is)
							{
								return base.printJobStream(@is);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printListStream(java.io.InputStream @is)
							{
								return base.printListStream(@is);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printListOptions(PrintListOptions plo)
							{
								return base.printListOptions(plo);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataStream(java.io.InputStream[] isarr)
							{
								return base.dataStream(isarr);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataString(string[] strarr)
							{
								return base.dataString(strarr);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printList(PlmlRoot pr)
							{
								return base.printList(pr);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataString(java.util.Collection c)
							{
								return base.dataString(c);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataString(Container c)
							{
								return base.dataString(c);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataStream(java.util.Collection c)
							{
								return base.dataStream(c);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataStream(Container c)
							{
								return base.dataStream(c);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder dataStream(java.io.InputStream @is)
							{
								return base.dataStream(@is);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder data(java.util.Collection c)
							{
								return base.data(c);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder data(Container c)
							{
								return base.data(c);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder data(XmlElement[] xearr)
							{
								return base.data(xearr);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder data(XmlElement xe)
							{
								return base.data(xe);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder printJob(PjmlRoot pr)
							{
								return base.printJob(pr);
							}

							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob.BaseBuilder appId(string str)
							{
								return base.appId(str);
							}

							/// <summary>
							/// Forwards to BaseBuilder.getProduct with the BaseJob return type.
							/// </summary>
							[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(53)]
							public override BaseJob getProduct()
							{
								return base.getProduct();
							}

							/// <summary>
							/// This member and the ifz overloads below return object and route to
							/// the matching dataString overload; NameSig records the Java name and
							/// signature each one stands for.
							/// </summary>
							[HideFromJava, NameSig("dataString", "(Ljava.util.Collection;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ifz(java.util.Collection b)
							{
								return dataString(b);
							}

							[HideFromJava, NameSig("dataString", "(Lcom.intuit.cg.fs.fps.util.Container;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ifz(Container b)
							{
								return dataString(b);
							}

							[HideFromJava, NameSig("dataString", "([Ljava.lang.String;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ifz(string[] b)
							{
								return dataString(b);
							}

							[HideFromJava, NameSig("dataString", "(Ljava.lang.String;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ifz(string b)
							{
								return dataString(b);
							}

							/// <summary>
							/// The ige overloads do the same for dataStream, routing by argument
							/// type to the matching overload.
							/// </summary>
							[HideFromJava, NameSig("dataStream", "(Ljava.util.Collection;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ige(java.util.Collection b)
							{
								return dataStream(b);
							}

							[HideFromJava, NameSig("dataStream", "(Lcom.intuit.cg.fs.fps.util.Container;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ige(Container b)
							{
								return dataStream(b);
							}

							[HideFromJava, NameSig("dataStream", "([Ljava.io.InputStream;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ige(java.io.InputStream[] b)
							{
								return dataStream(b);
							}

							[HideFromJava, NameSig("dataStream", "(Ljava.io.InputStream;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ige(java.io.InputStream b)
							{
								return dataStream(b);
							}

							/// <summary>
							/// The igj overloads do the same for data.
							/// </summary>
							[HideFromJava, NameSig("data", "(Ljava.util.Collection;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igj(java.util.Collection b)
							{
								return data(b);
							}

							[HideFromJava, NameSig("data", "(Lcom.intuit.cg.fs.fps.util.Container;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igj(Container b)
							{
								return data(b);
							}

							[HideFromJava, NameSig("data", "([Lcom.intuit.cg.fs.fps.ml.xml.XmlElement;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igj(XmlElement[] b)
							{
								return data(b);
							}

							[HideFromJava, NameSig("data", "(Lcom.intuit.cg.fs.fps.ml.xml.XmlElement;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igj(XmlElement b)
							{
								return data(b);
							}

							/// <summary>
							/// Each remaining single-argument member up to ihg forwards to one
							/// setter: printListString, printListStream, printList, printJobString,
							/// printJobStream, printJob, repository, printListOptions, printOptions
							/// and appId.
							/// </summary>
							[HideFromJava, NameSig("printListString", "(Ljava.lang.String;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igo(string b)
							{
								return printListString(b);
							}

							[HideFromJava, NameSig("printListStream", "(Ljava.io.InputStream;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igq(java.io.InputStream b)
							{
								return printListStream(b);
							}

							[HideFromJava, NameSig("printList", "(Lcom.intuit.cg.fs.fps.ml.printlist.PlmlRoot;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igs(PlmlRoot b)
							{
								return printList(b);
							}

							[HideFromJava, NameSig("printJobString", "(Ljava.lang.String;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igu(string b)
							{
								return printJobString(b);
							}

							[HideFromJava, NameSig("printJobStream", "(Ljava.io.InputStream;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igw(java.io.InputStream b)
							{
								return printJobStream(b);
							}

							[HideFromJava, NameSig("printJob", "(Lcom.intuit.cg.fs.fps.ml.printjob.PjmlRoot;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object igy(PjmlRoot b)
							{
								return printJob(b);
							}

							[HideFromJava, NameSig("repository", "(Lcom.intuit.cg.fs.fps.repository.FormsetRepository;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object iha(FormsetRepository b)
							{
								return repository(b);
							}

							[HideFromJava, NameSig("printListOptions", "(Lcom.intuit.cg.fs.fps.api.PrintListOptions;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ihc(PrintListOptions b)
							{
								return printListOptions(b);
							}

							[HideFromJava, NameSig("printOptions", "(Lcom.intuit.cg.fs.fps.api.PrintOptions;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ihe(PrintOptions b)
							{
								return printOptions(b);
							}

							[HideFromJava, NameSig("appId", "(Ljava.lang.String;)Lcom.intuit.cg.fs.fps.BaseJob$BaseBuilder;")]
							public object ihg(string b)
							{
								return appId(b);
							}

							/// <summary>
							/// Calls build() virtually, so any override is used, and returns the
							/// result as object.
							/// </summary>
							[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace), NameSig("<accessstub>22|build", "()Ljava.lang.Object;")]
							public object ihi()
							{
								return build();
							}

							[HideFromJava]
							protected internal object ihj()
							{
								return base.build();
							}

							[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace), NameSig("<accessstub>23|getProduct", "()Ljava.lang.Object;")]
							public object ihk()
							{
								return getProduct();
							}

							[HideFromJava]
							protected internal object ihl()
							{
								return base.getProduct();
							}

							[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace), NameSig("<accessstub>24|with", "(Ljava.util.function.Consumer;)Lcom.intuit.cg.fs.fps.ml.common.Builder;")]
							public new com.intuit.cg.fs.fps.ml.common.Builder with(java.util.function.Consumer b)
							{
								return base.with(b);
							}

							[HideFromJava]
							protected internal com.intuit.cg.fs.fps.ml.common.Builder ihm(java.util.function.Consumer b)
							{
								return base.with(b);
							}

							[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace), NameSig("<accessstub>25|thisAsB", "()Lcom.intuit.cg.fs.fps.ml.common.Builder;")]
							public new com.intuit.cg.fs.fps.ml.common.Builder thisAsB()
							{
								return base.thisAsB();
							}

							[HideFromJava]
							protected internal com.intuit.cg.fs.fps.ml.common.Builder ihn()
							{
								return base.thisAsB();
							}
						}


						[HideFromJava]
						static PrintJob()
						{
							// Runs before the first use of PrintJob, so BaseJob's static setup is
							// always done before any PrintJob member runs.
							BaseJob.ensureInitialized();
						}
					}
				}
			}
		}
	}
}
