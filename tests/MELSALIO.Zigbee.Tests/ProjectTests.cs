/*
 * Exercises project storage end to end against real temporary files and folders. One test drives
 * ZigbeeProjectsCollection through populating from a folder, adding and deleting projects, and
 * populating again. Another saves a ZigbeeProjectDataSet holding a network, node, endpoint, group
 * and scene, loads it back and checks each value, then checks deletes and node copies on freshly
 * loaded projects. The last reads saved files through ProjectValidator. Each test makes its own
 * files and removes them in a finally block, so the tests share no state; units are created
 * through NetworkTests.AddUnit.
 */
using System.IO;
using System.Linq;
using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.Toolkit.DB;
using Xunit;

namespace MELSALIO.Zigbee.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void ProjectsCollectionKeepsTheFolderAndItsFiles()
        {
            // CreateTempSubdirectory makes a new empty folder, so Populate sees only the file
            // saved below; the finally block deletes it recursively with everything the test
            // wrote.
            string folder = Directory.CreateTempSubdirectory().FullName;
            try
            {
                var saved = new ZigbeeProjectDataSet { Name = "Office" };
                saved.Save(Path.Combine(folder, "office.xml"));

                var projects = new ZigbeeProjectsCollection();
                projects.Populate(folder);
                // Populate lists the saved project by the Name stored inside it, Office, not by
                // its file name.
                Assert.Equal(new[] { "Office" }, projects.Select(p => p.Name));

                // Each AddNew writes a file at once; the second call finds the base name taken and
                // appends 2, as the two File.Exists checks below require.
                projects.AddNew();
                projects.AddNew();
                Assert.True(File.Exists(Path.Combine(folder, "New ZigBee Project.xml")));
                Assert.True(File.Exists(Path.Combine(folder, "New ZigBee Project 2.xml")));

                ZigbeeProjectDataSet second = projects.FindProjectByName("New ZigBee Project 2");
                Assert.NotNull(second);
                // Delete reports success, and both the file on disk and the entry go, so the later
                // lookup by name yields null.
                Assert.True(projects.Delete(second));
                Assert.False(File.Exists(Path.Combine(folder, "New ZigBee Project 2.xml")));
                Assert.Null(projects.FindProjectByName("New ZigBee Project 2"));

                // Populating from a folder that does not exist leaves the list as it was, so the
                // two remaining projects still show in their order.
                projects.Populate(Path.Combine(folder, "missing"));
                Assert.Equal(new[] { "Office", "New ZigBee Project" }, projects.Select(p => p.Name));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SavedProjectLoadsWithItsRows()
        {
            // GetTempFileName creates an empty file that Save then overwrites.
            string file = Path.GetTempFileName();
            try
            {
                var project = new ZigbeeProjectDataSet { Name = "Round trip" };
                ZNetwork network = project.ZigbeeNetworks.Add();
                network.EPanId = 0xDDDDDDDDDDDDDDDD;
                ZEndPoint endPoint = NetworkTests.AddUnit(network, 0x00124B0001A2B3C4, 0x1A2B, "U201DST600ZB");
                endPoint.TagName = "Lamp";
                endPoint.SimpleDescriptor.ApplicationInputClusterList = new ushort[] { 0x0000, 0x0006, 0x0008 };
                endPoint.Clusters.LevelControlCluster.AttributeOnOffTransitionTime = 300;
                network.Nodes[0].NodePowerDescriptor.CurrentPowerSource = ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceDisposableBattery;
                ZGroup group = network.Groups.Add();
                group.Id = 0x0010;
                endPoint.HAGroups.Add(group);
                ZScene scene = network.Scenes.Add();
                scene.Id = 3;
                scene.SceneGroupId = 0x0010;
                // The level 77 is stored on this endpoint for the scene, whose id and group id are
                // set above; GetSceneLevel reads it back by that group id 0x0010 and scene id 3.
                endPoint.HAScenes.Add(scene, 77);
                project.Save(file);

                // Setting Path loads the file, so no separate load call follows.
                var loaded = new ZigbeeProjectDataSet { Path = file };

                Assert.Equal("Round trip", loaded.Name);
                ZNetwork loadedNetwork = loaded.ZigbeeNetworks[0];
                Assert.Equal(0xDDDDDDDDDDDDDDDD, loadedNetwork.EPanId);
                ZNode node = loadedNetwork.Nodes.FindByIeeeAddress(0x00124B0001A2B3C4);
                Assert.Equal((ushort)0x1A2B, node.NetworkAddress);
                Assert.Equal(ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceDisposableBattery, node.NodePowerDescriptor.CurrentPowerSource);
                // The node descriptor comes back with its whole attribute list, not only the
                // fields set before saving.
                Assert.Equal(12, node.NodeDescriptor.NodeDescriptorAttributes.Count);
                ZEndPoint loadedEndPoint = node.EndPoints[0];
                Assert.Equal((byte)0x0B, loadedEndPoint.SimpleDescriptor.Address);
                Assert.Equal(new ushort[] { 0x0000, 0x0006, 0x0008 }, loadedEndPoint.SimpleDescriptor.ApplicationInputClusterList);
                Assert.Equal("U201DST600ZB", loadedEndPoint.Clusters.BasicCluster.AttributeModelIdentifier);
                // Loading restores the link from each attribute back to the same cluster object
                // that holds it.
                Assert.Same(loadedEndPoint.Clusters.BasicCluster, loadedEndPoint.Clusters.BasicCluster.ClusterAttributes[0].ParentCluster);
                Assert.Equal((ushort)300, loadedEndPoint.Clusters.LevelControlCluster.AttributeOnOffTransitionTime);
                Assert.Equal((ushort)0x0010, loadedEndPoint.HAGroups[0].Id);
                Assert.Equal(77, loadedEndPoint.GetSceneLevel(0x0010, 3));
                // The node's unit type after loading matches the model string passed to AddUnit.
                Assert.Equal("U201DST600ZB", node.UnitType.ModelId);

                // Ids go on from the loaded ones, so new rows do not clash with them.
                ZNode added = loadedNetwork.Nodes.Add();
                Assert.NotEqual(node.NodeId, added.NodeId);
                Assert.Equal(2, loadedNetwork.Nodes.Count);

                // Rows of a loaded project are deleted by index before any was read.
                ZNetwork again = new ZigbeeProjectDataSet { Path = file }.ZigbeeNetworks[0];
                again.Groups.Delete(0);
                again.Scenes.Delete(0);
                again.Nodes.Delete(0);
                Assert.Equal(new[] { 0, 0, 0 }, new[] { again.Groups.Count, again.Scenes.Count, again.Nodes.Count });

                // Endpoint tags of a loaded node are kept on a copy before any endpoint was read.
                again = new ZigbeeProjectDataSet { Path = file }.ZigbeeNetworks[0];
                ZNode target = again.Nodes[0];
                // A second node with IEEE and network address 2 and no model serves as the copy
                // source.
                ZEndPoint source = NetworkTests.AddUnit(again, 2, 2, null);
                source.TagName = "Copied";
                // Passing true, the target keeps its own endpoint tag, so Lamp survives rather
                // than Copied.
                target.CopyFromOtherNode(source.ParentNode, true);
                Assert.Equal("Lamp", target.EndPoints[0].TagName);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ValidatorReadsTheNameOfASavedProject()
        {
            string file = Path.GetTempFileName();
            try
            {
                var project = new ZigbeeProjectDataSet { Name = "Kitchen" };
                project.ZigbeeNetworks.Add();
                project.Save(file);
                // Setting ProjectPath reads the file, so ProjectName and ProjectValid answer from
                // the saved content.
                var validator = new ProjectValidator { ProjectPath = file };
                Assert.Equal("Kitchen", validator.ProjectName);
                Assert.True(validator.ProjectValid());

                // An empty root element leaves the file with no project name and no network.
                File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<ZigbeeProjectDataSet>\n</ZigbeeProjectDataSet>\n");
                // Assigning the same path again makes the validator read the rewritten file.
                validator.ProjectPath = file;
                // With no name stored, ProjectName falls back to Unknown and the project counts as
                // invalid.
                Assert.Equal("Unknown", validator.ProjectName);
                Assert.False(validator.ProjectValid());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
