using System;
using System.Linq;
using CoreNetwork;
using CoreCommand;
using System.Threading;

namespace CoreDaemon
{
    class Program
    {
        static void Main(string[] args)
        {
            ClientManager network = new ClientManager(new BinaryManager());

            Int32 port = 62832;
            Console.WriteLine(args.Count());
            // The port is overridden only for exactly "-p <port>"; any other argument shape keeps
            // 62832, and a non-numeric port makes Int32.Parse throw.
            if (args.Count() == 2 && args[0] == "-p")
            {
                port = Int32.Parse(args[1]);
            }
            Console.WriteLine(port);

            network.Connect("127.0.0.1", port);
            // Event handlers are registered only after a connection succeeds.
            if(!network.isConnected())
            {
                throw new Exception("Unable to connect");
            }

            network.RegisterEvents();

            Console.WriteLine("Daemon running");
            // Polls every 20 ms and exits once the connection drops.
            while (network.isConnected())
            {
                network.Update();
                Thread.Sleep(20); 
            }
        }

    }
}
