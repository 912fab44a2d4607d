extern alias Part014;
using System;
using System.IO;
using Xunit;
using Part014Program = Part014::Program;

public class DirectoryTests
{
    [Fact]
    public void BothMovesLeaveDSharpAndNoCSharp()
    {
        string folder = Programs.NewFolder();
        Programs.Run("014_part.exe", folder);
        Assert.True(Directory.Exists(Path.Combine(folder, "C:\\DSharp")));
        Assert.False(Directory.Exists(Path.Combine(folder, "C:\\CSharp")));

        folder = Programs.NewFolder();
        Programs.Call(folder, Part014Program.MoveDirs1);
        Assert.True(Directory.Exists(Path.Combine(folder, "C:\\DSharp")));
        Assert.False(Directory.Exists(Path.Combine(folder, "C:\\CSharp")));
    }

    [Fact]
    public void CreatedFolderWithKapitelIsDeletedWithItsChildren()
    {
        string folder = Programs.NewFolder();
        Programs.Call(folder, Part014Program.CreateDirs);
        Assert.True(Directory.Exists(Path.Combine(Path.Combine(folder, "C:\\CSharp"), "Kapitel")));
        Programs.Call(folder, Part014Program.DeleteDirs);
        Assert.False(Directory.Exists(Path.Combine(folder, "C:\\CSharp")));
    }

    [Fact]
    public void ListDirsListsTheSubfoldersOfSystemRootOrSaysItIsMissing()
    {
        string root = Programs.NewFolder();
        Directory.CreateDirectory(Path.Combine(root, "system32"));
        Directory.CreateDirectory(Path.Combine(root, "Fonts"));
        File.WriteAllText(Path.Combine(root, "win.ini"), "");
        Programs.WithVariable("SystemRoot", root, () =>
        {
            string[] listed = Programs.Call(root, Part014Program.ListDirs).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Array.Sort(listed);
            Assert.Equal(new[] { "Fonts", "system32" }, listed);
        });
        Programs.WithVariable("SystemRoot", Path.Combine(root, "missing"), () =>
            Assert.Equal("Verzeichnis existiert nicht" + Environment.NewLine, Programs.Call(root, Part014Program.ListDirs)));
    }
}
