using System;
using System.IO;

/* Sie können auch einzelne Verzeichnisse eleminieren oder verschieben
 */

public class Program
{
	public static void Main(string[] args)
	{
		MoveDirs2();
		
		// Keeps the console window open until Enter is pressed.
		Console.ReadLine();
	}
	public static void MoveDirs2()
	{
		Directory.CreateDirectory("C:\\CSharp");
		// CreateDirectory does nothing if the folder already exists, so a repeated run does not
		// fail at this step.
		Directory.CreateDirectory("C:\\CSharp\\Kapitel");
		// Directory.Move throws IOException if C:\DSharp already exists, so a second run fails
		// unless that folder is removed first. The subfolder Kapitel moves along with its parent.
		Directory.Move("C:\\CSharp", "C:\\DSharp");
	}
	public static void MoveDirs1()
	{
		DirectoryInfo dir1 = new DirectoryInfo("C:\\CSharp");
		dir1.Create();
		dir1.CreateSubdirectory("Kapitel");
		dir1.MoveTo("C:\\DSharp");
	}
	//One way to delete is to use instance method delete this method is call on the object of DirectoryInfo
	public static void DeleteDirs()
	{
		DirectoryInfo dir1 = new DirectoryInfo("C:\\CSharp");
		// Without true, Delete throws IOException because C:\CSharp still holds Kapitel.
		dir1.Delete(true); //The parameter above is to specify Recursive operation as it deletes all the childs too
	}
	//Wir Erstellen ein neues Verzeichnis auf der C:\ Laufwerk und erstellen ein Unterverzeichniss dabei.
	public static void CreateDirs()
	{
		DirectoryInfo dir1 = new DirectoryInfo("C:\\CSharp");
		dir1.Create();
		dir1.CreateSubdirectory("Kapitel");
	}
	/* Sie sollten sich die Methoden der DirectoryInfo- als auch der Directory Klasse ansehen, sie bieten nahezu alle Möglichkeiten, wie man ein 
	 * vorhandenes Verzeichnis aud jede mögliche Art bearbeiten kann.
	 */
	public static void ListDirs()
	{
		// If SystemRoot is not set this returns null, and the DirectoryInfo constructor then
		// throws.
		string WindowsVerzeichnis = Environment.GetEnvironmentVariable("SystemRoot");
		DirectoryInfo verzeichnis = new DirectoryInfo(WindowsVerzeichnis);
		//Haben wir zugriff auf das Verzeichnis?
		if (verzeichnis.Exists)
		{
		//Hier erscheint eine Liste der im Windows-Verzeichnis befindenden Unterverzeichnissen
			DirectoryInfo[] UnterVerzeichnisse = verzeichnis.GetDirectories();
			foreach (DirectoryInfo unterverzeichnis in UnterVerzeichnisse)
			{
				Console.WriteLine(unterverzeichnis.Name);
			}
		//Hier ist noch der Hinweis einer Meldung, dass Zugriff auf das Verzeichnis nicht möglich ist.
		}else
			Console.WriteLine("Verzeichnis existiert nicht");
	}
}
