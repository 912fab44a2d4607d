using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

public class NetworkTests
{
    /// <summary>Starts one of 009_part's programs, waits until it listens on port 9000, lets the peer talk to it, and ends it if it is still running.</summary>
    static void Listen(string exe, string folder, Action<Process> talk)
    {
        Process listener = Programs.Start(exe, folder);
        try
        {
            for (int i = 0; i < 100 && !IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().Any(c => c.LocalEndPoint.Port == 9000 && c.State == TcpState.Listen); i++)
                Thread.Sleep(100);
            talk(listener);
        }
        finally
        {
            if (!listener.HasExited)
                listener.Kill();
            listener.Dispose();
        }
    }

    [Fact]
    public void ProgramsOfParts009And004ExchangeALineEach()
    {
        string folder = Programs.NewFolder();
        Listen("009_part.exe", folder, listener =>
        {
            Assert.Contains("Data over Network form Client", Programs.Run("004_part.2.exe", folder));
            listener.StandardInput.Close();
            Assert.True(listener.WaitForExit(10000));
            Assert.Contains("Data over Network form Server", listener.StandardOutput.ReadToEnd());
        });
    }

    [Fact]
    public void Program2SendsItsTextBeforeItWaitsForTheAnswer()
    {
        TcpListener server = new TcpListener(IPAddress.Loopback, 9000);
        server.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        server.Start();
        Process client = Programs.Start("004_part.2.exe", Programs.NewFolder());
        try
        {
            using (Socket socket = server.AcceptSocket())
            {
                // This server answers only once the client's text has arrived.
                socket.ReceiveTimeout = 10000;
                socket.Receive(new byte[100]);
                socket.Send(Encoding.UTF8.GetBytes("Antwort\n"));
            }
            client.StandardInput.Close();
            Assert.Contains("Antwort", client.StandardOutput.ReadToEnd());
        }
        finally
        {
            server.Stop();
            if (!client.HasExited)
                client.Kill();
        }
    }

    [Fact]
    public void ServerSendsTenSingleBytesAndTheClientsCallbackRuns()
    {
        string folder = Programs.NewFolder();
        Listen("009_part.Client.exe", folder, client =>
        {
            ManualResetEvent called = new ManualResetEvent(false);
            client.OutputDataReceived += (sender, e) => { if (e.Data == "CallBackMehtode: Info") called.Set(); };
            client.BeginOutputReadLine();

            string sent = Programs.Run("004_part.exe", folder);
            for (int i = 1; i <= 10; i++)
                Assert.Contains(i + " Bytes gesendet", sent);

            // The client is kept open until its callback has printed, as a user would before pressing Enter.
            Assert.True(called.WaitOne(10000));
            client.StandardInput.Close();
            Assert.True(client.WaitForExit(10000));
        });
    }
}
