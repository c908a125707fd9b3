// The PLC stand-in's console (see PlcServer): serves plc-image.txt, or the image file named as its argument, on
// 127.0.0.1:102, prints every write it receives, and sets a value for each line typed on its standard input.
using System;
using System.IO;

namespace PlcStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            var image = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plc-image.txt");
            var server = new PlcServer(image, Console.WriteLine);
            server.Start();
            Console.WriteLine("PLC stand-in on 127.0.0.1:102. Set a value with a line such as: DB21.DBW128 = 6, I73.5 = 1");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    if (line.Trim().Length > 0) server.Set(line);
                }
                catch (Exception e)
                {
                    Console.WriteLine("not set: " + e.Message);
                }
            }
            server.Dispose();
        }
    }
}
