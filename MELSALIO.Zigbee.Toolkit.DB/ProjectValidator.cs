/*
 * Reads a project name from an XML project file when its path is assigned, and reports whether a
 * usable name was found. Assigning ProjectPath fills ProjectName, which ProjectValid then checks,
 * so the path must be set first.
 */
using System.IO;
using System.Linq;
using System.Xml.Schema;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    public class ProjectValidator
    {
        #region Constants

        private const string StrUnknownProject = "Unknown";

        #endregion

        #region Fields

        private string projectPath;

        #endregion

        #region Properties

        public string ProjectName { get; private set; }

        public string ProjectPath
        {
            get { return projectPath; }
            set
            {
                projectPath = value;
                if (!File.Exists(projectPath))
                {
                    // A missing file leaves ProjectName as it was.
                    return;
                }
                using (var reader = new System.IO.StreamReader(projectPath))
                {
                    int lines = 0;
                    string line;
                    // At most six lines are read: after five lines without <Name> the counter hits
                    // 5, and the sixth line read is the last one tested below.
                    while ((line = reader.ReadLine()) != null && !line.Contains("<Name>") && lines < 5)
                        lines++;

                    if (line != null && line.Contains("<Name>"))
                    {
                        // Keeps the text between <Name> and </Name> on that line, so
                        // "<Name>Lights</Name>" gives "Lights".
                        line = line.Substring(line.IndexOf("<Name>", 0, System.StringComparison.OrdinalIgnoreCase) + 6);
                        ProjectName = line.Substring(0, line.IndexOf("</Name>", 0, System.StringComparison.OrdinalIgnoreCase));
                    }
                    else
                    {
                        ProjectName = StrUnknownProject;
                    }
                }
            }
        }

        #endregion

        #region Methods

        public bool ProjectValid()
        {
            return !string.IsNullOrEmpty(ProjectName) && ProjectName != StrUnknownProject;
        }

        #endregion

    }
}
