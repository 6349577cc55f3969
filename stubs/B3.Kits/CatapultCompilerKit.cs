// Replacement of the maker's B3.CatapultCompilerKit, which can't be had. Compile() is a plain stand-in
// of the maker's output renderer, which is not rebuilt: it only makes the target's output folder.
using System.IO;
using B3.CatapultProjectKit;

namespace B3.CatapultCompilerKit {
    public class TargetCompiler {
        readonly CatapultTarget mTarget;

        TargetCompiler(CatapultTarget target) {
            mTarget = target;
        }

        /// <summary>
        /// A compiler where the target names an output type, null where it names none.
        /// </summary>
        public static TargetCompiler TryCreateCompiler(CatapultTarget target) {
            return string.IsNullOrEmpty(target.OutputType) ? null : new TargetCompiler(target);
        }

        /// <summary>
        /// Makes the target's output folder, Output/(target name) beside the project file.
        /// </summary>
        public void Compile() {
            Directory.CreateDirectory(Path.Combine(mTarget.ProjectFolder, "Output", mTarget.Name));
        }
    }
}
