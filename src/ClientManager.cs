using System.IO;
using System.Net.Sockets;
using CoreCommand;

namespace CoreNetwork
{
    public class ClientManager
    {
        BinaryManager manager;
        TcpClient client = new TcpClient();
        StreamReader reader;
        StreamWriter writer;

        public ClientManager(BinaryManager manager)
        {
            this.manager = manager;
        }

        public void Connect(string ip, int port)
        {
            try
            {
                client.Connect(ip, port);
                reader = new StreamReader(client.GetStream());
                writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
            }
            catch (SocketException)
            {
            }
        }

        public bool isConnected()
        {
            return client.Connected;
        }

        public void RegisterEvents()
        {
            writer.WriteLine("REGISTER RUN");
        }

        public void Update()
        {
            string line = reader.ReadLine();
            if (line == null)
            {
                client.Close();
                return;
            }
            writer.WriteLine(manager.Run(line));
        }
    }
}
