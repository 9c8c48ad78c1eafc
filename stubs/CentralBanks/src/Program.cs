// Stands in for the Czech National Bank's and the European Central Bank's rate servers: starts
// RatesServer on 127.0.0.1 and serves until the process is ended.
using System;
using System.IO;
using System.Threading;

namespace CentralBanks
{
	static class Program
	{
		/// <summary>
		/// Arguments: [port (default 8095)] [rates file (default rates.txt beside the program)].
		/// </summary>
		static void Main(string[] args)
		{
			string port = args.Length > 0 ? args[0] : "8095";
			string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.txt");
			RatesServer server = new RatesServer("http://127.0.0.1:" + port + "/", file);
			server.Start();
			Console.WriteLine("Central banks stand-in on http://127.0.0.1:" + port + "/");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
