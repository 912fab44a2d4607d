using System.Threading;

namespace ThreadLibrary
{
    // Klasse zum Austausch von Daten zwischen
    // Timerobjekt und -methode
    public class TimerStatus
    {
        /// <summary>
        /// Number of completed callback calls.
        /// </summary>
        public int vZaehler;
        /// <summary>
        /// Set by the caller so the callback can change or release its own timer.
        /// </summary>
        public Timer tmr;
    }
}
