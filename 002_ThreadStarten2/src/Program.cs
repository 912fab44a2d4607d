/*
 * Starts two named threads that both run WriteToFile on one shared FileIO object, then waits for
 * console input.
 */
using System;
using ThreadLibrary;
using System.Threading;
namespace ThreadStarten2
{
    public class Program
    {
        public static void Main ( string[] args )
        {
            FileIO file = new FileIO();
            // Both delegates bind to the same instance, so both threads share any state FileIO
            // keeps.
            ThreadStart ts1 = new ThreadStart(file.WriteToFile);
            ThreadStart ts2 = new ThreadStart(file.WriteToFile);
            Thread t1 = new Thread(ts1);
            Thread t2 = new Thread(ts2);
            t1.Name = "Thread 1";
            t2.Name = "Thread 2";
            t1.Start();
            t2.Start();

            // Blocks until Enter is pressed.
            Console.ReadLine();
        }
    }
}
