using System;

namespace ThreadLibrary
{
    // Bibliotheksklasse
    public class MyTimer
    {
        // Timermethode:
        public void Gauss(Object Status)
        {
            // Referenz auf das Statusobjekt
            // in den entsprechenden Datentyp umwandeln:
            TimerStatus vStatus = (TimerStatus)Status;
            // The counter is raised before the checks, so the checks see the number of the current
            // call, counting from 1.
            vStatus.vZaehler += 1;   // Zähler hochzählen
            // Ausgabe  auf der Konsole:
            Console.WriteLine("{0}: Methode zum {1}. Mal ausgeführt.",
                DateTime.Now, vStatus.vZaehler);
            if (vStatus.vZaehler == 5)
            {
                // beliebige Zeiteinheiten verwenden
                vStatus.tmr.Change(0, 1000);
                Console.WriteLine("(5) kürzeres Zeitintervall:");
            }
            if (vStatus.vZaehler == 10)
            {
                vStatus.tmr.Change(0, 5000);
                Console.WriteLine("(10) längeres Zeitintervall:");
            }
            if (vStatus.vZaehler == 15)  // nach x Aufrufen ...
            {
                // The callback itself releases the timer after fifteen calls; the null marks it as
                // gone.
                vStatus.tmr.Dispose();
                vStatus.tmr = null;
            }
        }
    }
}
