using System.Data.SqlTypes;
using Xunit;

public class Aggregate1Tests
{
    [Fact]
    public void ExampleSkipsNullsAndMergesTheRestoredGroup()
    {
        Assert.Equal("a, b, c\n", Programs.Run("001_part.Example.exe", Programs.NewFolder(), "a NULL b c").Replace("\r", ""));
    }

    [Fact]
    public void GroupOfOnlyNullsEndsEmptyAndAddsNothingToAMerge()
    {
        Aggregate1 nulls = new Aggregate1();
        nulls.Init();
        nulls.Accumulate(SqlString.Null);
        Assert.Equal("", nulls.Terminate().Value);

        Aggregate1 values = new Aggregate1();
        values.Init();
        values.Accumulate(new SqlString("a"));
        values.Merge(nulls);
        values.Merge(new Aggregate1());
        Assert.Equal("a", values.Terminate().Value);
    }
}
