using System.Diagnostics;

namespace CoreCommand
{
    public class BinaryManager
    {
        public int Run(string command)
        {
            using Process process = Process.Start("/bin/sh", new[] { "-c", command });
            process.WaitForExit();
            return process.ExitCode;
        }
    }
}
