/*
 * Declares the program's entry point, which returns at once and ignores its arguments.
 */
namespace ConsoleFileExtension.CatapultBrowseSequence {

    class Program {
        static void Main(string[] args) {
        }
    }
}
