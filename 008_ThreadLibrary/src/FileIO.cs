/*
 * Appends the calling thread's name line by line to a fixed file. It holds a per-instance mutex so
 * that threads sharing one FileIO object write their blocks one after another instead of
 * interleaving.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;

namespace ThreadLibrary {
    public class FileIO {
        private Mutex m = new Mutex();

        public void WriteToFile() {
            FileStream fs = null;
            try {
                m.WaitOne();
                fs = new FileStream("C:\\sync.txt", FileMode.Append);
                StreamWriter w = new StreamWriter(fs);

                // i runs from 1 to 9,999,999, so each call appends 9,999,999 lines.
                for (int i = 1; i < 10000000; i++) {
                    w.WriteLine(Thread.CurrentThread.Name);
                }

                w.Flush();
                w.Close();
                Console.WriteLine(Thread.CurrentThread.Name + " fertig!");
            }
            catch (IOException ex) {
                Console.WriteLine(ex.ToString());
            }
            finally {
                // Also after an IOException, so the other thread does not wait on an abandoned mutex.
                if (fs != null) fs.Close();
                m.ReleaseMutex();
            }
        }
    }
}
