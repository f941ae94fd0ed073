/*
 * Checks whether an SMTP server answers a minimal handshake over a raw TCP socket: connect, expect
 * the 220 greeting, send HELO with the local host name, then expect 250. A wrong reply code
 * returns false. DNS, connect, timeout and closed-connection failures reach the caller as
 * exceptions.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TellaLin.AppServer.Resources;

namespace TellaLin.AppServer.Core
{
  public static class SmtpHelper
  {
    public static bool TestConnection(string smtpServerAddress, int port)
    {
      // Only the first address that DNS returns for the host is tried.
      var endPoint = new IPEndPoint(Dns.GetHostAddresses(smtpServerAddress)[0], port);
      using (var socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
      {
        socket.Connect(endPoint);
        if (!CheckResponse(socket, 220))
          return false;

        SendData(socket, string.Format("HELO {0}\r\n", Dns.GetHostName()));
        if (!CheckResponse(socket, 250))
          return false;

        return true;
      }
    }

    private static void SendData(Socket socket, string data)
    {
      var dataArray = Encoding.ASCII.GetBytes(data);
      socket.Send(dataArray, 0, dataArray.Length, SocketFlags.None);
    }

    private static bool CheckResponse(Socket socket, int expectedCode)
    {
      // Waits up to 30 seconds until data arrives; a server that stays silent or closes the
      // connection fails the test like a refused connection.
      var deadline = DateTime.UtcNow.AddSeconds(30);
      while (socket.Available == 0)
      {
        // Readable with nothing to read means the server closed the connection.
        if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
          throw new SocketException((int)SocketError.ConnectionReset);
        if (DateTime.UtcNow > deadline)
          throw new SocketException((int)SocketError.TimedOut);
        Thread.Sleep(100);
      }

      var responseArray = new byte[1024];
      socket.Receive(responseArray, 0, socket.Available, SocketFlags.None);

      // Reads the first three characters as the reply code, so "220 ready\r\n" gives 220. A reply
      // that does not start with digits makes Convert.ToInt32 throw.
      return Convert.ToInt32(Encoding.ASCII.GetString(responseArray).Substring(0, 3)) == expectedCode;
    }
  }
}
