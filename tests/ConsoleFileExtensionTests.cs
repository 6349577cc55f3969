/*
 * Starts the built ConsoleFileExtension program under mono with plain and quoted arguments and
 * expects exit code zero.
 */
using Xunit;

namespace Tests {
    public class ConsoleFileExtensionTests {
        [Fact]
        public void StartsWithArgumentsAndExitsWithZero() {
            string output, error;
            Assert.Equal(0, Mono.Run("ConsoleFileExtension.CatapultBrowseSequence.exe", "one -two \"three four\"", out output, out error));
        }
    }
}
