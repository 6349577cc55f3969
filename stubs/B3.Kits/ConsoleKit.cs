// Replacement of the maker's B3.ConsoleKit, which can't be had: only the members that madbuild calls.
using System;
using System.Collections.Generic;

namespace B3.ConsoleKit {
    /// <summary>
    /// A console program: reads its arguments, shows its help or runs, and reports its errors.
    /// </summary>
    public abstract class ConsoleApplication {
        readonly Dictionary<string, string> mArguments = new Dictionary<string, string>();

        public abstract string RegistryRoot { get; }

        public bool ShowHelpOnZeroArguments { get; set; }

        public string Title { get; set; }

        public bool Verbose { get; set; }

        /// <summary>
        /// Reads arguments "-name value" and bare "-name" flags, then shows the help or runs. Gives
        /// the exit code, and sets it as the process's: 1 where the run raised an error.
        /// </summary>
        public int Run(string[] args) {
            for (int i = 0; i < args.Length; ++i) {
                if (args[i].StartsWith("-")) {
                    bool hasValue = i + 1 < args.Length && !args[i + 1].StartsWith("-");
                    mArguments[args[i].Substring(1)] = hasValue ? args[++i] : null;
                }
            }
            int result = 0;
            if (args.Length == 0 && ShowHelpOnZeroArguments) {
                ShowHelp();
            } else {
                try {
                    result = Run();
                } catch (Exception e) {
                    Console.Error.WriteLine(e.Message);
                    result = 1;
                }
            }
            Environment.ExitCode = result;
            return result;
        }

        protected abstract int Run();

        protected virtual void ShowHelp() {
        }

        protected void RaiseException(string format, params object[] args) {
            throw new ApplicationException(string.Format(format, args));
        }

        /// <summary>
        /// True where the flag -name is given, else the default.
        /// </summary>
        protected bool GetBoolArgument(string name, bool defaultValue) {
            return mArguments.ContainsKey(name) || defaultValue;
        }

        /// <summary>
        /// The value after -name, else the default.
        /// </summary>
        protected string GetStringArgument(string name, string defaultValue) {
            string value;
            return mArguments.TryGetValue(name, out value) && value != null ? value : defaultValue;
        }

        /// <summary>
        /// Raises an error where -name has no value.
        /// </summary>
        protected void CheckStringArgument(string name) {
            if (GetStringArgument(name, null) == null) {
                RaiseException("The argument -{0} is missing.", name);
            }
        }

        protected void LogLine(string format, params object[] args) {
            Console.WriteLine(format, args);
        }
    }
}
