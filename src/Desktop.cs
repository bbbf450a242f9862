/*
 * Reads console lines until input ends and sends each as one UTF-8 UDP datagram to local port
 * 41181, using a fresh socket per line.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
namespace desktop 
{
    class Desktop 
    {
        static void Main(string[] args) 
        {
            while (true)
            {
                Console.WriteLine("Introduce jugada");
                string jugada = Console.ReadLine();
                // ReadLine returns null at end of input, which ends the loop.
                if (jugada == null) break;
                SendUDP("127.0.0.1", 41181, jugada);
            }
        }

        public static void SendUDP(string hostNameOrAddress, int destinationPort, string data)
        {
            IPAddress destinationIP = Dns.GetHostAddresses(hostNameOrAddress)[0];
            IPEndPoint endPoint = new IPEndPoint(destinationIP, destinationPort);

            byte[] datagram = Encoding.UTF8.GetBytes(data);
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            // SendTo needs no prior connect, since a datagram socket sends each message on its
            // own.
            socket.SendTo(datagram, endPoint);
            socket.Close();

            Console.WriteLine("Sent: " + data);
        }
    }
}
