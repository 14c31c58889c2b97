/*
 * Defines what a report statement must provide: its report, whether it has a statement field, its
 * kind, its form model, and a way to write itself to a PDF document, which may raise
 * DomainException. The nested Type is a Java-style enum with three constants, FORM, FREETEXT and
 * STAMP. Its static constructor builds each constant once and stores it in a static field, and a
 * read-only property exposes each field. values() and valueOf give the usual enum lookups over
 * those shared instances.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.intuit.cg.fs.fps.statement
{
	public interface ReportStatement
	{
		global::com.intuit.cg.fs.fps.ml.report.RptReport getReportStatement();

		bool hasStatementField();

		global::com.intuit.cg.fs.fps.statement.ReportStatement.Type getType();

		[ThrowsAttribute(new string[] {
			"com.intuit.services.fs.common.exception.DomainException"
		})]
		void write(global::com.intuit.cg.fs.fps.api.pdf.PdfDocument pd);

	
		global::com.intuit.cg.fs.fps.model.LegacyFormModel getFormModel();

		[Serializable]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/statement/ReportStatement$Type;>;")]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		public sealed class Type : global::java.lang.Enum
		{
			/// <summary>
			/// Mirrors the three constants as a C# enum, numbered 0, 1 and 2 in the same order as
			/// the ordinals given in the static constructor.
			/// </summary>
			[Serializable]
			[HideFromJava]
			public enum __Enum : int
			{
				FORM,
				FREETEXT,
				STAMP,
			}

	
			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]
			internal static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type formType;

			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]
			internal static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type freetextType;

			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]
			internal static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type stampType;

			[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Synthetic | Modifiers.Static)]
			private static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type[] allValues;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void ensureInitialized()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()V")]
			[LineNumberTable(11)]
			private Type(string b, int c)
				: base(b, c)
			{
				// Keeps the new instance reachable until the base constructor has run to
				// completion.
				GC.KeepAlive(this);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(11)]
			public static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type[] values()
			{
				// Returns a fresh copy on every call, so a caller that reorders or overwrites
				// entries cannot change the shared allValues array or what later callers see.
				return (ReportStatement.Type[])allValues.Clone();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(11)]
			public static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type valueOf(string name)
			{
				// Delegates to java.lang.Enum.valueOf with this type's class literal; an unknown
				// name raises IllegalArgumentException there instead of returning null.
				return (ReportStatement.Type)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.statement.ReportStatement.Type>.Value, name);
			}

			
			[LineNumberTable(new byte[] {
				159, 156, 112, 112, 240, 59
			})]
			static Type()
			{
				
				// Ordinals 0, 1 and 2 match the order of the __Enum members and the order of
				// allValues below.
				formType = new global::com.intuit.cg.fs.fps.statement.ReportStatement.Type("FORM", 0);
				freetextType = new global::com.intuit.cg.fs.fps.statement.ReportStatement.Type("FREETEXT", 1);
				stampType = new global::com.intuit.cg.fs.fps.statement.ReportStatement.Type("STAMP", 2);
				// The array order follows the ordinals, so values()[1] is FREETEXT.
				allValues = new global::com.intuit.cg.fs.fps.statement.ReportStatement.Type[]
				{
					formType,
					freetextType,
					stampType
				};
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type FORM
			{
				[HideFromJava]
				get
				{
					return formType;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type FREETEXT
			{
				[HideFromJava]
				get
				{
					return freetextType;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static global::com.intuit.cg.fs.fps.statement.ReportStatement.Type STAMP
			{
				[HideFromJava]
				get
				{
					return stampType;
				}
			}
		}
	}
}
