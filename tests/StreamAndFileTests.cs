using System;
using System.IO;
using System.Linq;
using Xunit;

public class StreamAndFileTests
{
    static string[] Lines(string output)
    {
        return output.Replace("\r", "").Split('\n');
    }

    [Fact]
    public void MemoryStreamPrintsCapacityLengthPositionAndTheFirstFiveCharacters()
    {
        string[] lines = Lines(Programs.Run("005_part.exe", Programs.NewFolder()));
        Assert.Equal(new[] { "100", "46", "46" }, lines.Take(3));
        Assert.Equal("Text " + new string('\0', 18), lines[3]);
    }

    [Fact]
    public void TextAndBinaryStreamsWriteTheirFilesAndReadThemBack()
    {
        string folder = Programs.NewFolder();
        string[] lines = Lines(Programs.Run("006_part.exe", folder));
        Assert.Equal(new[] { "Data Stream", "Binary Data Stream" }, lines.Take(2));
        Assert.Equal("Data Stream", File.ReadAllText(Path.Combine(folder, "C:\\text.txt")));
        Assert.Equal("Binary Data Stream", new BinaryReader(File.OpenRead(Path.Combine(folder, "C:\\text.bin"))).ReadString());
    }

    [Fact]
    public void DemoExecuteAssemblyGreets()
    {
        Assert.Equal("Hello Application-Domains", Programs.Run("DemoExecuteAssembly.exe", Programs.NewFolder()));
    }

    [Fact]
    public void DateienPrintsThePathLinesAndWritesAndReadsFiles()
    {
        string folder = Programs.NewFolder();
        string[] lines = Lines(Programs.Run("Dateien.exe", folder));
        Assert.Equal(4, lines.Length);
        Assert.Equal(Path.GetTempPath(), lines[1]);

        Programs.Call(folder, Dateien.Program.WriteFile);
        Programs.Call(folder, Dateien.Program.WriteFile);
        Assert.Equal("Text in DateiText in Datei", File.ReadAllText(Path.Combine(folder, "C:\\file.txt")));
        Assert.Equal("Text in DateiText in Datei" + Environment.NewLine, Programs.Call(folder, Dateien.Program.ReadFile));

        Programs.Call(folder, Dateien.Program.WriteFile2);
        Assert.Equal("Eine neuer Text", File.ReadAllText(Path.Combine(folder, "C:\\file2.txt")));
    }

    [Fact]
    public void DeflateTestPacksWithGzipAndUnpacksTheSameBytes()
    {
        string folder = Programs.NewFolder();
        Programs.Run("012_part.exe", folder);
        byte[] original = File.ReadAllBytes(Path.Combine(folder, "C:\\file.txt"));
        byte[] packed = File.ReadAllBytes(Path.Combine(folder, "C:\\zipfile.zip"));
        Assert.Equal(13000, original.Length);
        Assert.Equal(new byte[] { 0x1f, 0x8b }, packed.Take(2));
        Assert.Equal(original, File.ReadAllBytes(Path.Combine(folder, "C:\\unzipfile.txt")));
    }

    [Fact]
    public void SeriReadsTheCustomerBackFromTheBinaryAndTheSoapFile()
    {
        string[] customer = new[] { "Alex", "Miller" }.Concat(Enumerable.Range(1, 10).Select(i => i.ToString())).ToArray();
        Assert.Equal(customer.Concat(customer).Concat(new[] { "" }), Lines(Programs.Run("Seri.exe", Programs.NewFolder())));
    }
}
