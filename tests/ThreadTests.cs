using System;
using System.IO;
using System.Linq;
using System.Threading;
using ThreadLibrary;
using Xunit;

public class ThreadTests
{
    [Fact]
    public void ThreadStarten2WritesEachThreadsLinesTogether()
    {
        string folder = Programs.NewFolder();
        string output = Programs.Run("ThreadStarten2.exe", folder);
        Assert.Contains("Thread 1 fertig!", output);
        Assert.Contains("Thread 2 fertig!", output);

        // Counts the runs of equal lines: the mutex keeps each thread's lines in one run.
        int runs = 0, length = 0;
        string previous = null;
        using (StreamReader reader = new StreamReader(Path.Combine(folder, "C:\\sync.txt")))
        {
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                if (line != previous)
                {
                    Assert.True(runs == 0 || length == 9999999, previous + " wrote " + length + " lines");
                    Assert.True(line == "Thread 1" || line == "Thread 2", line);
                    runs++;
                    length = 0;
                    previous = line;
                }
                length++;
            }
        }
        Assert.Equal(2, runs);
        Assert.Equal(9999999, length);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void TimerExampleEndsAfterFifteenCalls()
    {
        string[] lines = Programs.Run("ThreadLibrary.Example.exe", Programs.NewFolder()).Split('\n');
        Assert.Equal(15, lines.Count(line => line.Contains("Mal ausgeführt.")));
        Assert.Contains(lines, line => line.Contains("15. Mal ausgeführt."));
        Assert.Contains(lines, line => line.StartsWith("(5) kürzeres Zeitintervall:"));
        Assert.Contains(lines, line => line.StartsWith("(10) längeres Zeitintervall:"));
    }

    [Fact]
    public void GaussCountsChangesThePeriodAtFiveAndTenAndReleasesTheTimerAtFifteen()
    {
        int ticks = 0;
        TimerStatus status = new TimerStatus();
        Timer timer = new Timer(state => Interlocked.Increment(ref ticks), null, Timeout.Infinite, Timeout.Infinite);
        status.tmr = timer;
        MyTimer myTimer = new MyTimer();

        for (int call = 1; call <= 4; call++)
            myTimer.Gauss(status);
        Assert.Equal(4, status.vZaehler);
        Thread.Sleep(500);
        Assert.Equal(0, ticks);

        myTimer.Gauss(status);   // now at once, then every second
        Thread.Sleep(1500);
        Assert.Equal(2, ticks);

        for (int call = 6; call <= 9; call++)
            myTimer.Gauss(status);
        int beforeTen = ticks;
        myTimer.Gauss(status);   // now at once, then every five seconds
        Thread.Sleep(2000);
        Assert.Equal(beforeTen + 1, ticks);

        for (int call = 11; call <= 15; call++)
            myTimer.Gauss(status);
        Assert.Equal(15, status.vZaehler);
        Assert.Null(status.tmr);
        Assert.Throws<ObjectDisposedException>(() => timer.Change(0, 0));
    }
}
