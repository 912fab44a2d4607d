/*
 * Connects to localhost port 9000 and sends a string's UTF-16 bytes one at a time through a
 * one-byte buffered stream, logging each with a timestamp.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.IO;

public class Server {
  public static void Main(string[] args) {
    Console.WriteLine("Server");
    //Verbindungsaufbau zum Server
    TcpClient myClient = new TcpClient("localhost", 9000);
    UnicodeEncoding myEncoding = new UnicodeEncoding();
    // Two bytes per character, so five letters give 10 bytes and ten loop passes.
    byte[] myBytes = myEncoding.GetBytes("ABCDE");
    NetworkStream myNetworkStream = myClient.GetStream();
    Stream myBufStream = new BufferedStream(myNetworkStream, 1);
    //10 mal einzelne Bytes versenden
    for (int i = 0; i < myBytes.Length; ++i) {
      myBufStream.Write(myBytes, i, 1);
      Console.WriteLine((i+1).ToString() + " Bytes gesendet " + System.DateTime.Now.ToString());
    }
    Console.ReadLine();
  }
}
