/*
 * Entry point: builds the console application and runs it with the command-line arguments.
 */
using System;

namespace Console.CatapultCompiler
{

	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			var application = new CatapultCompilerConsoleApplication();
			application.Run(args);
		}
	}

}
