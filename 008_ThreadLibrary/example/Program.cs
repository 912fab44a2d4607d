using System.Threading;
using ThreadLibrary;

// Beispiel: startet einen Timer mit MyTimer.Gauss und wartet, bis die Timermethode ihn freigibt.
public class Program
{
    public static void Main(string[] args)
    {
        TimerStatus status = new TimerStatus();
        status.tmr = new Timer(new MyTimer().Gauss, status, 0, 2000);
        while (status.tmr != null)
            Thread.Sleep(100);
    }
}
