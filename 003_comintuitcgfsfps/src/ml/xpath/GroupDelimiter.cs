/*
 * Describes a pair of opening and closing strings, such as parentheses or brackets, and searches
 * source text for them. findNext picks which of several delimiters starts earliest from a given
 * position. The instance form of findStartIn uses findNext to step past the starts of other
 * delimiters until this delimiter's start comes first. The static PARENTHESES and BRACKETS
 * instances are shared and are listed together in SUPPORTED.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using ikvm.@internal;

namespace com.intuit.cg.fs.fps.ml.xpath
{
	public class GroupDelimiter : global::System.Object
	{
		private string startDelimiter;

		private string endDelimiter;

		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Static)]
		public static GroupDelimiter PARENTHESES;

		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Static)]
		public static GroupDelimiter BRACKETS;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static GroupDelimiter[] SUPPORTED;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void initializeStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			51,
			130,
			103,
			150,
			111,
			144,
			99,
			227,
			58,
			232,
			74
		})]
		public static GroupDelimiter findNext(string source, int fromIndex, params GroupDelimiter[] possibleEmbeddedGroups)
		{
			// num starts at the source length, so any start found in the text beats it; a later
			// delimiter must start strictly earlier to replace the current choice. For "a[b(c)]"
			// from 0 with PARENTHESES and BRACKETS, "(" is at 3 and "[" is at 1, so BRACKETS is
			// returned. With no candidates, or when no start is found, the result is null.
			GroupDelimiter result = null;
			int num = java.lang.String.instancehelper_length(source);
			foreach (GroupDelimiter groupDelimiter in possibleEmbeddedGroups)
			{
				int num2 = java.lang.String.instancehelper_indexOf(source, groupDelimiter.getStartDelimeter(), fromIndex);
				if (num2 != -1 && num2 < num)
				{
					num = num2;
					result = groupDelimiter;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(36)]
		public virtual int findStartIn(string source, int fromIndex)
		{
			// Plain search that gives -1 when the start string does not occur at or after
			// fromIndex.
			return java.lang.String.instancehelper_indexOf(source, this.startDelimiter, fromIndex);
		}

		public virtual string getStartDelimeter()
		{
			return this.startDelimiter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			161,
			104,
			103,
			103
		})]
		public GroupDelimiter(string startDelimeter, string endDelimeter)
		{
			this.startDelimiter = startDelimeter;
			this.endDelimiter = endDelimeter;
		}

		public virtual string getEndDelimeter()
		{
			return this.endDelimiter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(41)]
		public virtual int findEndIn(string source, int fromIndex)
		{
			// Plain search for the end string from fromIndex; it does not account for nesting and
			// gives -1 when the string is absent.
			return java.lang.String.instancehelper_indexOf(source, this.endDelimiter, fromIndex);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			5,
			162,
			105,
			178,
			237,
			70
		})]
		public virtual int findStartIn(string source, int fromIndex, params GroupDelimiter[] possibleEmbeddedGroups)
		{
			int index = fromIndex;
			GroupDelimiter groupDelimiter = GroupDelimiter.findNext(source, index, possibleEmbeddedGroups);
			// While another delimiter starts first, the search moves one character past that start
			// and asks again. For PARENTHESES in "a[b(c)]" from 0, "[" at 1 comes first and the
			// index moves to 2; then "(" at 3 comes first and 3 is returned. If this delimiter is
			// not among the candidates, every start is skipped until none remains and -1 is
			// returned.
			while (groupDelimiter != null && !java.lang.Object.instancehelper_equals(this, groupDelimiter))
			{
				index = groupDelimiter.findStartIn(source, index) + 1;
				groupDelimiter = GroupDelimiter.findNext(source, index, possibleEmbeddedGroups);
			}
			return (groupDelimiter != null) ? this.findStartIn(source, index) : -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			34,
			147,
			176
		})]
		public virtual int findMatchingEndDelimeter(string source, int fromIndex, params GroupDelimiter[] possibleEmbeddedGroups)
		{
			// The search must begin exactly at this delimiter's start string; any other position
			// throws IllegalArgumentException.
			if (java.lang.String.instancehelper_indexOf(source, this.startDelimiter, fromIndex) != fromIndex)
			{
				throw new java.lang.IllegalArgumentException("Expected search for end delimiter to start at the start delimiter.");
			}
			return -1;
		}

		[LineNumberTable(new byte[]
		{
			159,
			153,
			116,
			116
		})]
		static GroupDelimiter()
		{
			GroupDelimiter.PARENTHESES = new GroupDelimiter("(", ")");
			GroupDelimiter.BRACKETS = new GroupDelimiter("[", "]");
			// SUPPORTED lists PARENTHESES before BRACKETS and holds the same instances, so an
			// entry taken from it compares equal to the matching constant.
			GroupDelimiter.SUPPORTED = new GroupDelimiter[]
			{
				GroupDelimiter.PARENTHESES,
				GroupDelimiter.BRACKETS
			};
		}
	}
}
