using System;
using System.Diagnostics;
using System.IO;

namespace Tests {
    /// <summary>
    /// Runs one of the built programs beside the tests under mono, as a user would start it.
    /// </summary>
    static class Mono {
        public static int Run(string program, string arguments, out string output, out string error) {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program) + "\" " + arguments) {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(info)) {
                var errorRead = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd();
                error = errorRead.Result;
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
