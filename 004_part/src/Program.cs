/// <summary>
/// Connects to localhost port 9000, sends a fixed string with no line ending and flushes it, then
/// blocks until one reply line arrives, prints it, and waits on console input.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        System.Console.WriteLine("Server");
        System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient("localhost", 9000);
        System.Net.Sockets.NetworkStream ns = tcpClient.GetStream();

        System.IO.StreamReader sr = new System.IO.StreamReader(ns);
        System.IO.StreamWriter sw = new System.IO.StreamWriter(ns);

        sw.Write("Data over Network form Server");
        sw.Flush();
        string receivedData = sr.ReadLine();
        System.Console.WriteLine(receivedData);

        sw.Close();
        ns.Close();
        System.Console.ReadLine();
    }
}
