using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

public class NetworkTests
{
    /// <summary>Starts one of 009_part's programs and waits until it listens on port 9000.</summary>
    static Process Listen(string exe, string folder)
    {
        Process listener = Programs.Start(exe, folder);
        for (int i = 0; i < 100 && !IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(end => end.Port == 9000); i++)
            Thread.Sleep(100);
        return listener;
    }

    [Fact]
    public void ProgramsOfParts009And004ExchangeALineEach()
    {
        string folder = Programs.NewFolder();
        using (Process listener = Listen("009_part.exe", folder))
        {
            Assert.Contains("Data over Network form Client", Programs.Run("004_part.2.exe", folder));
            listener.StandardInput.Close();
            Assert.True(listener.WaitForExit(10000));
            Assert.Contains("Data over Network form Server", listener.StandardOutput.ReadToEnd());
        }
    }

    [Fact]
    public async Task ServerSendsTenSingleBytesAndTheClientsCallbackRuns()
    {
        string folder = Programs.NewFolder();
        using (Process client = Listen("009_part.Client.exe", folder))
        {
            string sent = Programs.Run("004_part.exe", folder);
            for (int i = 1; i <= 10; i++)
                Assert.Contains(i + " Bytes gesendet", sent);

            // The client is kept open until its callback has printed, as a user would before pressing Enter.
            Task<bool> callback = Task.Run(() =>
            {
                for (string line = client.StandardOutput.ReadLine(); line != null; line = client.StandardOutput.ReadLine())
                    if (line == "CallBackMehtode: Info")
                        return true;
                return false;
            });
            Assert.Same(callback, await Task.WhenAny(callback, Task.Delay(10000)));
            Assert.True(await callback);
            client.StandardInput.Close();
            Assert.True(client.WaitForExit(10000));
        }
    }
}
