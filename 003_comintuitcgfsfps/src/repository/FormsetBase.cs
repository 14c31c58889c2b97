/*
 * Builds an in-memory view of a parsed print-list formset. The first formset in the root's
 * container supplies the id and the app-specific flag, and each of its forms is streamed in
 * pre-order and wrapped in a FormBase keyed by form id. The small nested function objects are the
 * key, value, merge and map-factory arguments of a single stream collector. A second constructor
 * joins an agency formset with an application formset: it combines their roots and merges their
 * form maps so that agency entries win on shared ids. All fields are set once in a constructor and
 * only read afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.intuit.cg.fs.fps.ml.printlist;

namespace com.intuit.cg.fs.fps.repository
{
	public sealed class FormsetBase : java.lang.Object
	{
		/// <summary>
		/// Key extractor for the collector; each streamed element is cast to PlmlForm, so any other
		/// element type raises ClassCastException.
		/// </summary>
		private sealed class FormIdFunction:java.util.function.Function
		{
			internal FormIdFunction()
			{
			}
			
			public  object apply(object form)
			{
				return ((com.intuit.cg.fs.fps.ml.printlist.PlmlForm) form).getId();
			}
			
			public  java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}
			
			public  java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// Holds the base reference given at construction, so every FormBase built for one formset
		/// gets the same path string.
		/// </summary>
		private sealed class FormFactoryFunction:java.util.function.Function
		{
			private readonly string baseRef;
			
			
			internal FormFactoryFunction(string baseRef)
			{
				this.baseRef = baseRef;
			}
			
			public  object apply(object form)
			{
				return FormsetBase.createForm(baseRef, ((com.intuit.cg.fs.fps.ml.printlist.PlmlForm) form));
			}
			
			public  java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}
			
			public  java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// Merge rule for duplicate form ids: the later form wins. If pre-order yields form A with
		/// id "x" and later form B with id "x", the map holds "x" mapped to B.
		/// </summary>
		private sealed class KeepLastMerger:java.util.function.BinaryOperator
		{
			internal KeepLastMerger()
			{
			}
			
			public  object apply(object first, object second)
			{
				return FormsetBase.keepLast(((FormBase) first), ((FormBase) second));
			}
			
			public  java.util.function.BiFunction andThen(java.util.function.Function after)
			{
				return java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		/// <summary>
		/// Supplies a LinkedHashMap, so iteration follows the order in which ids first appear in
		/// the pre-order walk rather than hash order.
		/// </summary>
		private sealed class LinkedMapSupplier:java.util.function.Supplier
		{
			internal LinkedMapSupplier()
			{
			}
			
			public  object get()
			{
				return new java.util.LinkedHashMap();
			}
		}
		
		private sealed class AppSpecificPredicate:java.util.function.Predicate
		{
			internal AppSpecificPredicate()
			{
			}
			
			public  bool test(object form)
			{
				return ((com.intuit.cg.fs.fps.ml.printlist.PlmlForm) form).isAppSpecific();
			}
			
			public  java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}
			
			public  java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}
			
			public  java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string @ref;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PlmlRoot plRoot;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PlmlFormset plFormset;
		[Modifiers(Modifiers.Private | Modifiers.Final), Signature("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/repository/FormBase;>;")]
		private java.util.Map formMap;
		#pragma warning disable 109
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/printlist/PlmlFormset;Ljava/lang/String;)Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/repository/FormBase;>;")]
		[LineNumberTable(new byte[] { 159, 191, 127, 16, 47 })]
		public static  java.util.Map createFormMap(PlmlFormset plFormset, string baseRef)
		{
			// Collectors.toMap throws IllegalStateException on duplicate keys unless a merge
			// function is given, so KeepLastMerger is what lets repeated ids through.
			return ((java.util.Map) plFormset.streamAllFormsInPreOrder().collect(java.util.stream.Collectors.toMap((java.util.function.Function) new FormsetBase.FormIdFunction(), (java.util.function.Function) new FormsetBase.FormFactoryFunction(baseRef), (java.util.function.BinaryOperator) new FormsetBase.KeepLastMerger(), (java.util.function.Supplier) new FormsetBase.LinkedMapSupplier())));
		}
		#pragma warning restore 109
		
		public  PlmlRoot getPlRoot()
		{
			return this.plRoot;
		}
		
		public  string getRef()
		{
			return this.@ref;
		}
		
		[Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/repository/FormBase;>;")]
		public  java.util.Map getFormMap()
		{
			return this.formMap;
		}
		
		#pragma warning disable 109
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/repository/FormBase;>;Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/repository/FormBase;>;)Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/repository/FormBase;>;"), LineNumberTable(new byte[] { 36, 103, 103 })]
		private static  java.util.Map mergeFormMaps(java.util.Map agencyForms, java.util.Map applicationForms)
		{
			// The application forms are copied first and the agency forms are laid over them, so
			// on a shared id the agency entry replaces the application one. The result is a plain
			// HashMap, so the pre-order iteration order of the inputs is not kept.
			java.util.HashMap hashMap = new java.util.HashMap(applicationForms);
			((java.util.Map) hashMap).putAll(agencyForms);
			return ((java.util.Map) hashMap);
		}
		#pragma warning restore 109

		#pragma warning disable 109
		[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static), MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(51)]
		private static  FormBase createForm(string baseRef, PlmlForm form)
		{
			return new FormBase(form, baseRef);
		}
		#pragma warning restore 109

		#pragma warning disable 109
		[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
		private static  FormBase keepLast(FormBase first, FormBase second)
		{
			return second;
		}
		#pragma warning restore 109

		#pragma warning disable 109
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 173, 104, 118, 113, 127, 2, 119 })]
		public FormsetBase(java.io.File baseRef, PlmlRoot plRoot)
		{
			// The path is made absolute, so every FormBase sees the same reference whatever the
			// working directory is.
			this.@ref = ((string) java.util.Objects.requireNonNull(baseRef.getAbsolutePath()));
			this.plRoot = ((PlmlRoot) java.util.Objects.requireNonNull(plRoot));
			// Only the first formset in the container is used; any further entries are ignored.
			this.plFormset = ((PlmlFormset) java.util.Objects.requireNonNull((PlmlFormset) plRoot.getFormsetContainer().get(0)));
			// Must run last, because it reads both plFormset and ref, which are assigned above.
			this.formMap = FormsetBase.createFormMap(this.plFormset, this.@ref);
		}
		#pragma warning restore 109

		#pragma warning disable 109
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 181, 104, 108, 119, 124, 119 })]
		public FormsetBase(FormsetBase agency, FormsetBase application)
		{
			// The combined formset keeps the agency's reference; the application's reference is
			// dropped. Unlike the file constructor, nothing here is checked with requireNonNull.
			this.@ref = agency.@ref;
			this.plRoot = ((PlmlRoot) agency.plRoot.combine(application.plRoot));
			this.plFormset = ((PlmlFormset) this.plRoot.getFormsetContainer().get(0));
			// The form maps are merged from the two inputs' existing maps and are not rebuilt from
			// the combined root.
			this.formMap = FormsetBase.mergeFormMaps(agency.formMap, application.formMap);
		}
		#pragma warning restore 109
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(58)]
		public  string getId()
		{
			return this.plFormset.getId();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(81)]
		public  bool isAppSpecific()
		{
			// Returns true as soon as one form in the list from getForms is app-specific, and
			// false when that list is empty.
			return this.plFormset.getForms().stream().anyMatch(new FormsetBase.AppSpecificPredicate());
		}
	}
}
