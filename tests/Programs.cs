using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The tests share the working folder, the console, the environment and port 9000.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Programs
{
    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>Starts a built program with mono in the given working folder.</summary>
    public static Process Start(string exe, string folder, string args = "")
    {
        ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args);
        info.WorkingDirectory = folder;
        info.UseShellExecute = false;
        info.RedirectStandardInput = true;
        info.RedirectStandardOutput = true;
        return Process.Start(info);
    }

    /// <summary>Runs a program to its end with an empty standard input and returns what it printed.</summary>
    public static string Run(string exe, string folder, string args = "")
    {
        using (Process process = Start(exe, folder, args))
        {
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output;
        }
    }

    /// <summary>Calls a method in this process with the given working folder and returns what it printed.</summary>
    public static string Call(string folder, Action method)
    {
        string previous = Environment.CurrentDirectory;
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Environment.CurrentDirectory = folder;
        Console.SetOut(output);
        Console.SetIn(new StringReader(""));
        try
        {
            method();
        }
        finally
        {
            Console.SetOut(console);
            Environment.CurrentDirectory = previous;
        }
        return output.ToString();
    }

    /// <summary>Runs an action with an environment variable set, for this process and the programs it starts.</summary>
    public static void WithVariable(string name, string value, Action action)
    {
        string previous = Environment.GetEnvironmentVariable(name);
        Environment.SetEnvironmentVariable(name, value);
        try
        {
            action();
        }
        finally
        {
            Environment.SetEnvironmentVariable(name, previous);
        }
    }
}
