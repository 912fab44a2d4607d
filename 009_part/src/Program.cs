using System;
using System.Net.Sockets;
using System.Net;
using System.IO;

public class Program
{
    public static void Main(string[] args)
    {
        Console.WriteLine("Client");
        IPAddress IP = IPAddress.Parse("127.0.0.1");
        TcpListener Server = new TcpListener(IP, 9000);
        Server.Start();
        Socket SocketServer = Server.AcceptSocket();
        if (SocketServer.Connected)
        {
            NetworkStream ns = new NetworkStream(SocketServer);
            StreamWriter SWriter = new StreamWriter(ns);
            StreamReader SReader = new StreamReader(ns);
            String Data = "Data over Network form Client";
            SWriter.WriteLine(Data);
            SWriter.Flush();
            Data = SReader.ReadLine();
            Console.WriteLine(Data);
            SReader.Close();
            ns.Close();
            SWriter.Close();
        }
        SocketServer.Close();
        Console.ReadLine();
    }
}
