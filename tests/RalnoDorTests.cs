using System.IO;
using RalnoDor;
using Xunit;

public class RalnoDorTests
{
    [Fact]
    public void FormWithDeveloperGetsItsTextUpperCasedAndAnEventLogEntry()
    {
        string folder = Programs.NewFolder();
        string output = null;
        Programs.WithVariable("MONO_EVENTLOG_TYPE", "local:" + folder, () => output = Programs.Run("RalnoDor.Example.exe", folder, "hallo welt"));
        Assert.Equal("HALLO WELT", output.Trim());
        string entry = File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "Application"), "*", SearchOption.AllDirectories)[0]);
        Assert.Contains("Source: " + typeof(frmBeispiel).AssemblyQualifiedName, entry);
        Assert.Contains("Fehler sind aufgetreten:Erika Mustermann Entwicklung entwickler@example.org", entry);
    }

    class Subform : System.Windows.Forms.Form { }

    [Developer("Test", "test@example.org", "Tester")]
    class SubSubform : Subform { }

    [Fact]
    public void OtherSendersGetTheirTextUpperCasedWithoutAnEntry()
    {
        string folder = Programs.NewFolder();
        Programs.WithVariable("MONO_EVENTLOG_TYPE", "local:" + folder, () =>
        {
            Assert.Equal("TEXT", new MyCom("ein String").DoSomething("text"));
            Assert.Equal("TEXT", new MyCom(new SubSubform()).DoSomething("text"));
            Assert.Equal("TEXT", new MyCom(new Subform()).DoSomething("text"));
        });
        Assert.Empty(Directory.GetFiles(folder, "*", SearchOption.AllDirectories));
    }
}
