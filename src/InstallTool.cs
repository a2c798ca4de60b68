/*
 * Runs the authentication library's install or uninstall routine for a single command-line switch,
 * and prints usage text otherwise.
 */
using System;
using Abbyy.FlexiCapture.Authentication;

namespace InstallTool
{
	class InstallTool
	{
		static void Main(string[] args)
		{
			if (args.Length == 1)
			{
				// Lowercasing lets "/I" or "/Install" match as well.
				switch (args[0].ToLower())
				{
					case "/i":
					case "/install" :
						Abbyy.FlexiCapture.Authentication.InstallTool.Install();
						break;
					case "/u":
					case "/uninstall" :
						Abbyy.FlexiCapture.Authentication.InstallTool.Uninstall();
						break;
					default:
						PrintHelp();
						break;
				}
			}
			else
			{
				// No arguments, or more than one, also only prints usage.
				PrintHelp();
			}
	   }

	   private static void PrintHelp() {
			Console.WriteLine("Usage:");
			Console.WriteLine("Install module: InstallTool.exe /i");
			Console.WriteLine("Uninstall module: InstallTool.exe /u");
	   }
	}
}
