using System;
using System.Text;
using System.Net.Sockets;
using System.Net;

public class Client
{
    private static NetworkStream ns;
    private static Socket socket;

    public static void Main(string[] args)
    {
        Console.WriteLine("Client");

        object o = "Info";

        IPAddress localAddr = IPAddress.Parse("127.0.0.1");
        TcpListener listener = new TcpListener(localAddr, 9000);
        listener.Start();
        socket = listener.AcceptSocket();

        if (socket.Connected)
        {
            ns = new NetworkStream(socket);
            byte[] bytes = new byte[10];

            UnicodeEncoding encoder = new UnicodeEncoding();

            AsyncCallback callBackMethode = new AsyncCallback(CallbackMethod);
            ns.BeginRead(bytes, 0, 10, callBackMethode, o);

            string s = encoder.GetString(bytes);
            Console.WriteLine(s);
        }

        Console.ReadLine();
    }

    public static void CallbackMethod(IAsyncResult iar)
    {
        object str = iar.AsyncState;

        ns.EndRead(iar);
        ns.Close();
        socket.Close();

        Console.WriteLine("CallBackMehtode: " + str.ToString());
    }
}
