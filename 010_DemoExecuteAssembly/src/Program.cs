using System;

namespace DemoExecuteAssembly
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.Write("Hello Application-Domains");
            // Blocks until a line is entered, keeping the console window open.
            Console.ReadLine();
        }
    }
}
