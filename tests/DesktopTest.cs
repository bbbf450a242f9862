/*
 * Binds loopback UDP port 41181 before running the Desktop entry point with two piped input lines,
 * then expects each line back as its own UTF-8 datagram, unchanged and in order.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Xunit;
namespace desktop
{
    public class DesktopTest
    {
        [Fact]
        public void SendsEachMoveUnaltered()
        {
            using UdpClient game = new UdpClient(new IPEndPoint(IPAddress.Loopback, 41181));
            // Receive throws after 5000 ms rather than blocking forever if a move never arrives.
            game.Client.ReceiveTimeout = 5000;
            // The non-ASCII "peón" also checks that the text stays UTF-8 end to end.
            Console.SetIn(new StringReader("e4\npeón\n"));
            Assembly.Load("Desktop").EntryPoint.Invoke(null, new object[] { new string[0] });
            IPEndPoint from = null;
            Assert.Equal("e4", Encoding.UTF8.GetString(game.Receive(ref from)));
            Assert.Equal("peón", Encoding.UTF8.GetString(game.Receive(ref from)));
        }
    }
}
