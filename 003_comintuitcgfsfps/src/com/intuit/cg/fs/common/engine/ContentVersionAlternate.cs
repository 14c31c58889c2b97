using System;
using System.Text.RegularExpressions;
using global::java.io;
using global::java.lang;
using global::java.text;

namespace com.intuit.cg.fs.common.engine
{
	/// <summary>
	/// Class ContentVersionAlternate provides an alternate way of naming content versions 
	/// based on "yyyy.major.minor", optionally followed by the snapshot suffix
	/// </summary>
	public class ContentVersionAlternate : ContentVersion
	{
		private File contentDir;

		private int year;

		private int majorNumber;

		private int minorNumber;

	    internal bool snapshot;

		private string compatibilityVersion;

		private string implementationVersion;

		/// <summary> Creates a newly instantiated ContentVersionAlternate object.
		/// <p>
		/// NOTE: If the content dir name is not in the expected format, 
		/// an IllegalArgumentException is thrown.
		/// 
		/// </summary>
        /// <param name="contentDir">Content Folder Name</param>
		public ContentVersionAlternate(File contentDir)
		{
			this.contentDir = null;

		    snapshot = false;

			this.contentDir = contentDir;

			var parsedContentDir = contentDir.getName();

			// Drops any prefix up to the last hyphen that is directly followed by four digits, so
			// "name-2019.3.1" becomes "2019.3.1". The lazy match takes the first such hyphen.
			parsedContentDir = Regex.Replace(parsedContentDir, "^.*?-(\\d{4})", "$1");

			var versionParts = parsedContentDir.Split('.');

			var partCount = versionParts.Length;

			// Trailing empty segments are ignored, so "2019.3.1." counts as three parts. The check
			// that follows requires exactly three, despite the wording of the message.
			while (partCount > 0 && versionParts[partCount - 1].Length == 0)
				partCount--;

			if (partCount != 3)
				throw new IllegalArgumentException("Must have at least 2 '.' in the content dir: " + parsedContentDir);

			try
			{
				year = Integer.parseInt(versionParts[0]);

			}
			catch (NumberFormatException )
			{
				throw new IllegalArgumentException("Must be integer " + versionParts[0] + " in " + parsedContentDir);
			}

			try
			{
				majorNumber = Integer.parseInt(versionParts[1]);

			}
			catch (NumberFormatException )
			{
				throw new IllegalArgumentException("Must be integer " + versionParts[1] + " in " + parsedContentDir);
			}

			try
			{
				if (versionParts[2].EndsWith(SNAPSHOT_SUFFIX, StringComparison.Ordinal))
				{
                    snapshot = true;

					// The minor number is the text before the first occurrence of the suffix. For
					// example "4" plus the suffix gives 4.
					var snapshotPart = versionParts[2].Substring(0, versionParts[2].IndexOf(SNAPSHOT_SUFFIX, StringComparison.Ordinal));

					minorNumber = Integer.parseInt(snapshotPart);

				}
				else
				{
					minorNumber = Integer.parseInt(versionParts[2]);

				}

			}
			catch (NumberFormatException )
			{
				throw new IllegalArgumentException("Must be integer " + versionParts[2] + " in " + parsedContentDir);
			}

			// The year is reduced to two digits. For example year 2019 and major 3 give the prefix
			// followed by "19v3"; 2119 would produce the same string.
			compatibilityVersion = NON_TEST_PAYLOAD_COMPATIBILITY_VERSION_PREFIX + new DecimalFormat("00").format(year % 100) + "v" + majorNumber;

			// For example, minor 4 with snapshot set gives the compatibility version, then ".4",
			// then the snapshot suffix.
			implementationVersion = compatibilityVersion + "." + minorNumber + (snapshot == false ? "" : SNAPSHOT_SUFFIX);
		}

		/// <summary>
		/// Get the minor version #
		/// </summary>
		/// <returns> </returns>
		public virtual int getMinorNumber()
		{
			return minorNumber;
		}

		/// <summary>
		/// Get the major version #
		/// </summary>
		/// <returns> </returns>
		public virtual int getMajorNumber()
		{
			return majorNumber;
		}

		/// <summary>
		/// Returns the implementation version string of the content. 
		/// </summary>
		/// <returns> </returns>
		public override string toString()
		{
			return implementationVersion;
		}

		/// <summary>
		/// gets absolute path name for the content directory.
		/// 
		/// </summary>
		/// <returns> A path derived from content dir
		/// 
		///  </returns>
		public override string getContentPath()
		{
			try
			{
				return contentDir.getCanonicalPath();

			}
			catch (IOException )
			{
				return contentDir.getPath();
			}
		}

		/// <summary>
		/// Returns the version of the content
		/// </summary>
		/// <returns> </returns>
		public override string getCompatibilityVersion()
		{
			return compatibilityVersion;
		}

		/// <summary>
		/// Gets the version of the content with the minor version.
		/// </summary>
		/// <returns> </returns>
		public override string getImplementation()
		{
			return implementationVersion;
		}

		/// <summary> Gets if the content is a snapshot or not
		/// 
		/// </summary>
		/// <returns> true if it's a snapshot, false if not
		/// 
		///  </returns>
		public override bool isSnapshot()
		{
			return snapshot;
		}

		/// <summary>
		/// Determines if the specified object is a ContentVersionAlternate object that matches
		/// this one on year number, majorNumber, minorNumber and snapshot state.
		/// 
		/// </summary>
		/// <param name="other">the object to compare to</param>
		/// <returns> true if 'this' ContentVersionAlternate is equal to the specified other object
		/// </returns>
		public override bool equals(object other)
		{
			if (!(other is ContentVersionAlternate))
			{
				return false;
			}

			// Equality follows compareTo, so two folders with the same year, major, minor and
			// snapshot flag are equal even when their paths differ. A sorted set then keeps only
			// one of them.
			return compareTo((ContentVersionAlternate) other) == 0;
		}

        /// <summary>
        /// Provides a hashcode consistent with equals.
        /// </summary>
        /// <returns></returns>
		public override int hashCode()
		{
			// Hashing the implementation string agrees with equals only while years that match
			// modulo 100 never occur together.
			return implementationVersion.GetHashCode();
		}

		/// <summary> Compare the given ContentVersionAlternate object to 'this' content version's object.
		/// Results of calling this method will return:
		/// 
		/// Both years and min and major version numbers do no match: 
		/// 'this' ContentVersionAlernate object is the higher version number if the year is higher, or if the major number is higher or if the minor number is higher (respectively)
		/// 
		/// This and the other ContentVersionAlernate object have matching yy and versions: 
		/// This ContentVersionAlernate object is Not a snapshot and the other ContentVersionAlernate object is a snapshot. This object is the higher version number.  
		/// Otherwise they are the same verision number.
		/// 
		/// </summary>
		/// <param name="other">the ContentVersionAlternate object to be compared to
		/// 
		///  </param>
		/// <returns> 0 if versions are identical, 
		/// a negative integer, if this version is less than the other, 
		/// or a positive integer if this version is greater than the other
		/// 
		///  </returns>
        /// <exception cref="IllegalArgumentException"></exception>
		public override int compareTo(ContentVersion other)
		{
			// Mixing version kinds in one sorted set throws here, because ordering is defined only
			// between ContentVersionAlternate objects.
			if (!(other is ContentVersionAlternate))
			{
				throw new IllegalArgumentException("Cannot compare to non-ContentVersionAlternate");
			}

			var vOther = (ContentVersionAlternate) other;

		    // Subtraction is used for ordering. This is safe for realistic numbers but would
		    // overflow for parsed values near the integer limits.
		    var compareValue = year - vOther.year;

			if (compareValue != 0)
			{
				return compareValue;
			}

			compareValue = majorNumber - vOther.majorNumber;


			if (compareValue != 0)
			{
				return compareValue;
			}

			compareValue = minorNumber - vOther.minorNumber;


			if (compareValue != 0)
			{
				return compareValue;
			}

            // Snapshots are older than final version
            if (!snapshot && vOther.snapshot)
			{
				return 1;
			}

            // Final version is always later than snapshots
            if (snapshot && !vOther.snapshot)
			{
				return -1;
			}

		    return 0;
		}


	}
}
