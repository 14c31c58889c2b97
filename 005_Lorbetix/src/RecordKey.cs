/*
 * Holds a record identified by its Key string, along with a label, a description, an active flag
 * and optional child records, and bases equality and ordering on Key alone. Equals compares keys
 * ordinally and ignores case, while CompareTo and CompareWithObject use the culture-sensitive
 * String.CompareTo. GetHashCode parses Key as hexadecimal, so any key that gets hashed must be hex
 * text within Int32 range.
 */
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414
using System;

using System.Collections.Generic;

internal  sealed class RecordKey : IEquatable<RecordKey>, IComparable<RecordKey>
{
    /// 基本变量区
    public String Key=null;
    public  String Label=null;
    public  String Description=null;
    public  bool IsActive=false;

    public List<RecordKey> Children= null;

    public RecordKey()
    {
    }

    public  Boolean Equals(RecordKey other)
    {
        if (other == null)
        {
            return false;
        }
        return this.Key.Equals(other.Key,System.StringComparison.OrdinalIgnoreCase);
    }

    public override Boolean Equals(Object other)
    {
        if (other == null)
        {
            return false;
        }
        RecordKey record = other as RecordKey;
        if ((System.Object)record == null)
        {
            return false;
        }
        return Equals(record);
    }

    public override int GetHashCode()
    {
        // The keys "ff" and "FF" both parse to 255, so keys that Equals treats as equal also get
        // equal hashes.
        return Convert.ToInt32(this.Key, 16);
    }

    public int CompareTo(RecordKey other)
    {
        if (other == null)
        { return 1; }
        return this.Key.CompareTo(other.Key);
    }

    public int CompareWithObject(Object other)
    {
        if ((System.Object)other == null)
        {
            return 1;
        }
        RecordKey record = other as RecordKey;
        if (record != null)
        {
            return this.Key.CompareTo(record.Key);
        }
        else
        {
            throw new ArgumentException(StringTable.dlq(-693125605));
        }
    }

}
