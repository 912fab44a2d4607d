using System;
using System.Text;
using System.Net.Sockets;
using System.Net;

public class Client
{
    private static NetworkStream ns;
    private static Socket socket;
    private static byte[] bytes = new byte[10];
    private static int received = 0;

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

            UnicodeEncoding encoder = new UnicodeEncoding();

            AsyncCallback callBackMethode = new AsyncCallback(CallbackMethod);
            ns.BeginRead(bytes, 0, bytes.Length, callBackMethode, o);

            string s = encoder.GetString(bytes);
            Console.WriteLine(s);
        }

        Console.ReadLine();
    }

    public static void CallbackMethod(IAsyncResult iar)
    {
        object str = iar.AsyncState;

        // A read may return fewer than the ten bytes that the server sends one at a time: read on
        // until all are in, so that the connection is not closed while the server still writes.
        int read = ns.EndRead(iar);
        received += read;
        if (read > 0 && received < bytes.Length)
        {
            ns.BeginRead(bytes, received, bytes.Length - received, new AsyncCallback(CallbackMethod), str);
            return;
        }
        ns.Close();
        socket.Close();

        Console.WriteLine("CallBackMehtode: " + str.ToString());
    }
}
