/*
 * Keeps an in-memory list of ZigBee project data sets backed by .xml files in one folder. Populate
 * picks the folder, defaulting to DefaultLocation, and adds an entry for every .xml file there.
 * AddNew relies on the folder Populate stored: it builds a unique name, saves a new file and adds
 * it. Delete removes both the file and the entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using MELSALIO.Zigbee.Common;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    public class ZigbeeProjectsCollection : List<ZigbeeProjectDataSet>
    {
        private const string DefaultNewProjectName = "New ZigBee Project";

        string DefaultLocation = ZigBeeConstants.ZoolkitProjectDataFolder();

        /// <summary>
        /// Folder from the last Populate that found its directory, always ending in a separator; it
        /// is null before that, so AddNew would save to a bare relative file name.
        /// </summary>
        private string currentProjectPath;

        /// <summary>
        /// Add a project instance to the collection.
        /// </summary>
        /// <param name="project">The project instance to add to the list.</param>
        public void Add(ZigbeeProjectDataSet project)
        {
            base.Add(project);
        }
   
        public void AddNew()
        {
            var zp = new ZigbeeProjectDataSet { Name = GetNewProjectName() };
            zp.Path = currentProjectPath + zp.Name + ".xml";
            zp.Save("");

            Add(zp);
        }

        public bool Delete(ZigbeeProjectDataSet project)
        {
            try
            {
                // If deleting the file throws IOException, the entry stays in the list and false
                // is returned.
                File.Delete(project.Path);
                Remove(project);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public ZigbeeProjectDataSet FindProjectByName(string projectName)
        {
            return this.FirstOrDefault(project => project.Name == projectName);
        }

        public void Populate(string path = null)
        {
            path = path ?? DefaultLocation;

            if (!Directory.Exists(path)) return;
            
            currentProjectPath = path;

            var pathDelimeter = Path.DirectorySeparatorChar.ToString(CultureInfo.CurrentCulture);
            if (!currentProjectPath.EndsWith(pathDelimeter)) currentProjectPath += pathDelimeter;

            // Existing entries are not cleared, so a second call over the same folder adds its
            // files again.
            var files = Directory.GetFiles(path, "*.xml");
            foreach (var zigbeeProject in files
                .Where(file => IsValidZigbeeProject(file))
                .Select(file => new ZigbeeProjectDataSet { Path = file }))
            {
                Add(zigbeeProject);
            }
        }

        private static bool IsValidZigbeeProject(string file)
        {
            return true;
        }

        private string GetNewProjectName()
        {
            var uniqueName = DefaultNewProjectName;
            while (FindProjectByName(uniqueName) != null)
            {
                uniqueName = IncrementNewProjectNameSuffix(uniqueName);
            }
            return uniqueName;
        }

        private string IncrementNewProjectNameSuffix(string newProjectName)
        {
            string suffix;

            // With the bare default name the suffix starts at 1 and becomes 2, giving "New ZigBee
            // Project 2"; that name then yields suffix 2 and "New ZigBee Project 3".
            if (newProjectName.Length > DefaultNewProjectName.Length)
            {
                suffix = newProjectName.Substring(DefaultNewProjectName.Length, newProjectName.Length - DefaultNewProjectName.Length).Trim();
            }
            else
            {
                suffix = "1";
            }

            int suffixNo;
            try
            {
                suffixNo = Convert.ToInt32(suffix) + 1;
            }
            catch (FormatException)
            {
                // Not a number so lets just Random it
                Random rnd = new Random();
                // A non-numeric suffix becomes a random number from 10 to 99, which the loop in
                // GetNewProjectName checks again and increments if already taken.
                suffixNo = rnd.Next(10, 100);
            }

            return newProjectName.Substring(0, DefaultNewProjectName.Length).Trim() + " " + suffixNo;
        }
    }
}
