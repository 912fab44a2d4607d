using System;
using System.IO;

public class Program
{
    public static void Main(string[] args)
    {
        // Each reader opens the file its writer just created, so every writer must run before its
        // reader or the open throws.
        UseTextWriter();
        UseTextReader();
        UseBinaryWriter();
        // ReadString expects the length prefix that BinaryWriter.Write(string) puts before the
        // text, so the file must come from UseBinaryWriter and not from plain text.
        UseBinaryReader();
        Console.ReadLine();
    }

    public static void UseTextWriter() {
        //TextWriter anlegen
        TextWriter txtWriter = new StreamWriter("C:\\text.txt");
        //Daten Schreiben
        txtWriter.Write("Data Stream");
        //Datei schließen
        txtWriter.Close();
    }
        

    /// <summary>
    /// No newline was written, so ReadLine returns the whole file content.
    /// </summary>
    public static void UseTextReader() {
        //TextReader anlegen
        TextReader txtReader = new StreamReader("C:\\text.txt");
        //Datei Auslesen und Anzeigen
        Console.WriteLine(txtReader.ReadLine());
        //Datei schließen
        txtReader.Close();
    }

    /// <summary>
    /// Closing the BinaryWriter also closes the FileStream beneath it.
    /// </summary>
    public static void UseBinaryWriter() {
        //Filest anlegen
        FileStream Filestream = new FileStream("C:\\text.bin", FileMode.Create);
        //Binarystream erstellen
        BinaryWriter Binarystream = new BinaryWriter(Filestream);
        //Daten Schreiben
        Binarystream.Write("Binary Data Stream");
        //Datei schließen
        Binarystream.Close();
    }

    public static void UseBinaryReader() {
        //Filest anlegen
        FileStream Filestream = new FileStream("C:\\text.bin", FileMode.Open);
        //Binarystream erstellen
        BinaryReader Binarystream = new BinaryReader(Filestream);
        //Daten Auslesen und Anzeigen
        Console.WriteLine(Binarystream.ReadString());
        //Datei schließen
        Binarystream.Close();
    }

}
