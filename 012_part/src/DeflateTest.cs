using System;
using System.IO;
using System.IO.Compression;

public class DeflateTest
{
	private static string file = @"C:\file.txt";
	private static string zipfile = @"C:\zipfile.zip";
	private static string unzipfile = @"C:\unzipfile.txt";

	public static void DecompressFile()
	{
		// Datei von Festplatte einlesen
		FileStream sourceFile = new FileStream(file, FileMode.Open);
		// The source file is opened only to read its length, because the unpacked data is the same
		// size as the original and this sizes the output buffer.
		byte[] bytes = new byte[sourceFile.Length];
		sourceFile.Close();
		
		// Datei entpacken
		FileStream destFile = new FileStream(zipfile, FileMode.Open);
		GZipStream decompZipFile = new GZipStream(destFile, CompressionMode.Decompress);
		
		// GZipStream Mode: null entpacken - 
		// Es ist auch möglich in kleineren Zeilen zu lesen
		// z.B. 512-byte
		// Read may return fewer bytes than asked for, so it is called until the buffer is full.
		int offset = 0, read;
		while (offset < bytes.Length && (read = decompZipFile.Read(bytes, offset, bytes.Length - offset)) > 0)
			offset += read;
		
		// Datei Handles lösen
		destFile.Close();
		decompZipFile.Close();

		// entpackte Datei herausschreiben
		FileStream destFile2 = new FileStream(unzipfile, FileMode.Create);
		
		// entpacktes Byte-Array herausschreiben
		destFile2.Write(bytes, 0, bytes.Length);

		// Datei Handle lösen
		destFile2.Close();
	}

	public static void CompressFile()
	{
		// Datei von Festplatte einlesen
		FileStream sourceFile = new FileStream(file, FileMode.Open);

		// Den Inhalt der Datei in ein Byte-Array übertragen
		byte[] bytes = new byte[sourceFile.Length];
		sourceFile.Read(bytes, 0, bytes.Length);
		sourceFile.Close();
		
		// Datei komprimieren
		FileStream destFile = new FileStream(zipfile, FileMode.Create);
		// This writes the gzip format, whatever the file's extension says.
		GZipStream zipFile = new GZipStream(destFile, CompressionMode.Compress);
		
		//Schreiben des Byte-Array in die komprimierte Datei
		zipFile.Write(bytes, 0, bytes.Length);
		
		// Datei Handles löen
		zipFile.Close();
		destFile.Close();
	}

	public static void Main(string[] args)
	{
		// Alle Dateien löschen die von vorherigen Versuchen übrig geblieben sind
		System.IO.File.Delete(file);
		// File.Delete raises no error when the file does not exist, so a first run also works.
		System.IO.File.Delete(unzipfile);
		System.IO.File.Delete(zipfile);

		//File file.txt erstellen und mit test Dummy Text füllen
		FileStream sourceFile = new FileStream(file, FileMode.Append);
		// The writer must be closed before the stream so that its buffered text is written out.
		StreamWriter writer = new StreamWriter(sourceFile);
		// 1000 writes of the 13-character string give 13000 characters, or 13000 bytes with the
		// writer's default UTF-8 encoding.
		for (int i = 0; i < 1000; ++i)
		{
			writer.Write("Text in Datei");
		}

		// Datei Handles lösen
		writer.Close();
		sourceFile.Close();

		//File file.txt packen in zipfile.zip
		CompressFile();

		//File zipfile.zip entpacken in unzipfile.txt
		DecompressFile();

		// Auf Eingabe warten
		Console.ReadLine();
	}
}
