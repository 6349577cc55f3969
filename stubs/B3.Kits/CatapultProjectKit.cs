// Replacement of the maker's B3.CatapultProjectKit, which can't be had: loads a project file and the
// target files beside it.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using B3.CoreKit;

namespace B3.CatapultProjectKit {
    public class CatapultProject {
        string mFolder;

        /// <summary>
        /// Loads the project file (XML) and keeps its folder.
        /// </summary>
        public void Load(Url url) {
            string path = url.ToFileSystemPath();
            new XmlDocument().Load(path);
            mFolder = Path.GetDirectoryName(path);
        }

        /// <summary>
        /// The target files: the *.fltar files in Project/Targets under the project file's folder.
        /// </summary>
        public List<Url> CollectTargets() {
            return Directory.GetFiles(Path.Combine(mFolder, "Project", "Targets"), "*.fltar").Select(file => new Url(file)).ToList();
        }

        /// <summary>
        /// Loads the target file of that name (XML) from Project/Targets.
        /// </summary>
        public CatapultTarget LoadTarget(string fileName) {
            var document = new XmlDocument();
            document.Load(Path.Combine(mFolder, "Project", "Targets", fileName));
            return new CatapultTarget {
                Name = Path.GetFileNameWithoutExtension(fileName),
                OutputType = document.DocumentElement.GetAttribute("Type"),
                ProjectFolder = mFolder
            };
        }
    }

    public class CatapultTarget {
        public string Name { get; set; }

        /// <summary>
        /// The output type named by the Type attribute of the target file's root element, empty where none.
        /// </summary>
        public string OutputType { get; set; }

        public string ProjectFolder { get; set; }
    }
}
