// Stands in for the game that takes the moves: prints each datagram that arrives on 127.0.0.1 port 41181.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
namespace desktop
{
    class Game
    {
        static void Main(string[] args)
        {
            UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 41181));
            IPEndPoint? from = null;
            while (true)
            {
                Console.WriteLine(Encoding.UTF8.GetString(socket.Receive(ref from)));
            }
        }
    }
}
