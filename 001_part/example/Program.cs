using System;
using System.Data.SqlTypes;
using System.IO;

// Stands in for SQL Server, which hosts Aggregate1: the values on the command line ("NULL" for a
// NULL value) are accumulated in two partial groups, the second group's state is passed through
// Write and Read, merged into the first, and Terminate's result is printed.
public class Program
{
    public static void Main(string[] args)
    {
        Aggregate1 first = new Aggregate1();
        Aggregate1 second = new Aggregate1();
        first.Init();
        second.Init();
        for (int i = 0; i < args.Length; i++)
        {
            SqlString value = args[i] == "NULL" ? SqlString.Null : new SqlString(args[i]);
            if (i < args.Length / 2)
                first.Accumulate(value);
            else
                second.Accumulate(value);
        }

        MemoryStream state = new MemoryStream();
        second.Write(new BinaryWriter(state));
        state.Position = 0;
        Aggregate1 restored = new Aggregate1();
        restored.Read(new BinaryReader(state));

        first.Merge(restored);
        Console.WriteLine(first.Terminate());
    }
}
