using System;

using Console.CatapultCompiler;

namespace Console.CatapultCompiler
{

	class SimpleClean
	{
		/// <summary>
		/// Runs the main thread as a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			var application = new CatapultCompilerConsoleApplication();
			application.Run(args);
		}
	}

}
