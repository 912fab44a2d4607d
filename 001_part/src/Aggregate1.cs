/*
 * Joins non-null SQL string values into one comma-separated string as a SQL Server CLR aggregate;
 * partial results live in a StringBuilder, which Merge concatenates and which is serialized as one
 * string.
 */
using System;
using System.Text;
using System.IO;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

[Serializable]
[SqlUserDefinedAggregate(Format.UserDefined, IsInvariantToNulls = false, IsInvariantToDuplicates = false, IsInvariantToOrder = false, MaxByteSize = 8000)]
public struct Aggregate1 : IBinarySerialize
{
    private StringBuilder sb;

    public void Init()
    {
        sb = new StringBuilder();
    }

    public void Accumulate(SqlString name)
    {
        if (name.IsNull)
            return;
        // Every value is prefixed with ", "; Terminate drops the first one.
        sb.Append(", ");
        sb.Append(name.Value);
    }

    public void Merge(Aggregate1 Group)
    {
        // Both partials begin with ", ", so plain appending keeps the separators intact.
        if (Group.sb != null)
            sb.Append(Group.sb.ToString());
    }

    public SqlString Terminate()
    {
        // For "a" then "b", sb holds ", a, b" and this returns "a, b".
        return sb.Length == 0 ? "" : sb.ToString(2, sb.Length - 2);
    }

    public void Read(BinaryReader r)
    {
        sb = new StringBuilder(r.ReadString());
    }

    public void Write(BinaryWriter w)
    {
        w.Write(sb.ToString());
    }

}
