/*
 * Demonstrates path and file APIs. Main runs only the path demo, then waits for Enter before
 * exiting. The other methods read, append to or overwrite fixed files in the root of drive C.
 */
using System;
using System.Linq;

using System.IO;
namespace Dateien
{
    public class Program
    {
        public static void Main(string[] args)
        {

           
            UsePath();
            Console.ReadLine();
        }

        public static void UsePath()
        {
            string pathString = @"\root\system\devices";
            // For "\root\system\devices" this prints "\root\system", because the last segment is
            // treated as the file name.
            Console.WriteLine(Path.GetDirectoryName(pathString));//Pfad zu einem Dateiverzeichnis ausgeben

      
            Console.WriteLine(Path.GetTempPath());// den Pfad zu einem temporären Verzeichnis ausgeben.
            // The char[] overload of WriteLine prints the characters themselves, not the array's
            // type name.
            Console.WriteLine(Path.GetInvalidPathChars());// ungültige Pfad-Zeichen ausgegeben.

        }

       

        public static void WriteFile2()
        {
            // Create returns an open stream; closing it releases the file so WriteAllText can open
            // it and replace its contents.
            File.Create("C:\\file2.txt").Close();
            File.WriteAllText("C:\\file2.txt", "Eine neuer Text");
        }


        public static void ReadFile()
        {
            FileStream stream = new FileStream("C:\\file.txt", FileMode.Open);
            StreamReader reader = new StreamReader(stream);
            string txt = reader.ReadToEnd();
            Console.WriteLine(txt);

            reader.Close();
            stream.Close();
            Console.ReadLine();


        }
        public static void WriteFile()
        {

            // Append creates the file if it is missing and starts at its end, so each call adds
            // text after earlier contents.
            FileStream stream = new FileStream("C:\\file.txt", FileMode.Append, FileAccess.Write);

            StreamWriter writer = new StreamWriter(stream);

            writer.Write("Text in Datei");
            // Closing the writer flushes its buffered text to the stream.
            writer.Close();
            stream.Close();

        }
    }
}
