/*
    03-Ausgang.cs
    Beispiel fuer die Ausgabe aus einem MemoryStream    
*/ 

using System;
using System.Text;
using System.IO;

public class Program
{
    public static void Main(string[] args)
    {
        MemoryStream memStream = new MemoryStream(100);

        //Kodierung fuer Unicode
        UnicodeEncoding uniEncoding = new UnicodeEncoding();

        //Einen Text nach Unicode kodieren
        byte[] encodedText = uniEncoding.GetBytes("Text im Arbeitsspeicher");

        //Den kodierten Text in den MemoryStream schreiben
        memStream.Write(encodedText, 0, encodedText.Length);

        //Die Anzahl der Bytes im MemoryStream
        Console.WriteLine(memStream.Capacity.ToString());
        // 23 characters times 2 bytes each gives 46, while Capacity still shows the 100 reserved.
        Console.WriteLine(memStream.Length.ToString());
        Console.WriteLine(memStream.Position.ToString());

        //Ergebnisse an den Ausgang senden
        memStream.Seek(0, SeekOrigin.Begin);
        byte[] bRead = new byte[memStream.Length];
        int i = 0;

        while (i < 10)
        {
            // ReadByte returns -1 at the end of the stream, which Convert.ToByte rejects; this is
            // only safe because the 46 bytes written exceed the 10 read.
            bRead[i++] = Convert.ToByte(memStream.ReadByte());
        }

        // The ten bytes decode to the five characters "Text "; the remaining 36 zero bytes become
        // NUL characters.
        Console.WriteLine(uniEncoding.GetString(bRead));
        Console.ReadLine();
    }
}
