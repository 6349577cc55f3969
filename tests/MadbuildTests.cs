/*
 * Runs madbuild under mono and checks two things: the usage text it prints when given no
 * arguments, and the error it prints as licence values are added one at a time to the current
 * user's registry key.
 */
using Microsoft.Win32;
using Xunit;

namespace Tests {
    public class MadbuildTests {
        const string LicensePath = @"Software\TorbeTra Software\Flare\License";

        [Fact]
        public void NoArgumentsShowsUsage() {
            string output, error;
            Assert.Equal(0, Mono.Run("madbuild.exe", "", out output, out error));
            Assert.Equal("Usage: madbuild -project <project file> [ -target <target name> ]\nIf no target specified, compiles all targets.\n", output);
        }

        [Fact]
        public void LicenceCheckStopsCompilation() {
            try {
                // No licence values stored yet, so the trial-mode refusal is expected first.
                AssertRefused("Command line compilation not available in Trial Mode.");
                Store("LicenseKey", "L-1");
                AssertRefused("Your copy of TorbeTra Flare isn't registered.");
                Store("RegistrationCode", "R-1");
                // With both values present, the expected error is that the code is invalid.
                AssertRefused("Your TorbeTra Flare registration code is invalid.");
            } finally {
                // Passing false means a missing key raises nothing, so this cleanup also runs
                // safely when an assertion fails before anything was stored.
                Registry.CurrentUser.DeleteSubKeyTree(LicensePath, false);
            }
        }

        static void Store(string name, string value) {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LicensePath)) {
                key.SetValue(name, value);
            }
        }

        static void AssertRefused(string message) {
            string output, error;
            Assert.Equal(1, Mono.Run("madbuild.exe", "-project some.flprj", out output, out error));
            // The expected error is the message plus the single newline that ends its line, with
            // nothing on standard output.
            Assert.Equal(message + "\n", error);
            Assert.Equal("", output);
        }
    }
}
