/*
 * Walks the toolkit end to end: it opens a project folder, adds a project with one network and two
 * units, joins them to a group and a scene, sends commands through the CoordinatorStandIn
 * connection, saves the project, and reads the folder back to print each saved node's unit type.
 * The Log listener mirrors log entries to the console throughout.
 */
using System;
using System.IO;
using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.Stubs;
using MELSALIO.Zigbee.Toolkit.DB;
using MELSALIO.Zigbee.ZoolkitLogger;

namespace MELSALIO.Zigbee.Example
{
    /// <summary>
    /// Builds a small project in a folder, sends commands through the coordinator stand-in,
    /// saves it and lists the folder's projects again.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no argument a fresh temporary subdirectory is used; CreateDirectory below does
            // nothing for a folder that exists but creates a given path that does not exist yet.
            string folder = args.Length > 0 ? args[0] : Directory.CreateTempSubdirectory("zigbee-projects-").FullName;
            Directory.CreateDirectory(folder);
            Console.WriteLine("Project folder: " + folder);

            Log.LoggerEvent += entry => Console.WriteLine("[log] " + entry.Level + ": " + entry.Event);

            var projects = new ZigbeeProjectsCollection();
            projects.Populate(folder);
            projects.AddNew();
            // The new project is read at the last index, so this relies on AddNew appending it.
            ZigbeeProjectDataSet project = projects[projects.Count - 1];

            ZNetwork network = project.ZigbeeNetworks.Add();
            // Connection is not saved with the project and must be set before any command below,
            // or nothing reaches the coordinator.
            network.Connection = new CoordinatorStandIn();

            ZEndPoint dimmer = AddUnit(network, 0x00124B0001A2B3C4, 0x1A2B, "U201DST600ZB", "Hall dimmer");
            ZEndPoint relay = AddUnit(network, 0x00124B0001A2B3C5, 0x1A2C, "U201SRY2KWZB", "Hall relay");

            ZGroup group = network.Groups.Add();
            group.Id = 0x0001;
            group.TagName = "Hall";
            dimmer.HAGroups.Add(group);
            relay.HAGroups.Add(group);

            ZScene scene = network.Scenes.Add();
            scene.Id = 0x01;
            scene.SceneGroupId = group.Id;
            scene.TagName = "Evening";
            // Each endpoint stores its own level for the scene: 128 for the dimmer, 255 for the
            // relay.
            dimmer.HAScenes.Add(scene, 128);
            relay.HAScenes.Add(scene, 255);

            relay.TurnOn();
            dimmer.ToggleDimmer();
            group.TurnOn();
            group.Toggle();
            scene.Recall();

            project.Save("");

            // A second collection re-reads the folder, so the listing reflects what was written to
            // disk.
            var saved = new ZigbeeProjectsCollection();
            saved.Populate(folder);
            foreach (ZigbeeProjectDataSet p in saved)
            {
                var validator = new ProjectValidator { ProjectPath = p.Path };
                Console.WriteLine("Project \"" + p.Name + "\" in " + Path.GetFileName(p.Path) + ", validator reads \"" + validator.ProjectName + "\"");
                foreach (ZNetwork n in p.ZigbeeNetworks)
                {
                    foreach (ZNode node in n.Nodes)
                    {
                        Console.WriteLine("  node " + node.TagName + " " + node.IeeeAddressString + ": unit type " + node.UnitType.ModelId + " (" + node.UnitType.DevType + ")");
                    }
                }
            }
        }

        private static ZEndPoint AddUnit(ZNetwork network, ulong ieeeAddress, ushort networkAddress, string modelId, string tagName)
        {
            ZNode node = network.Nodes.Add();
            node.IeeeAddress = ieeeAddress;
            node.NetworkAddress = networkAddress;
            node.LogicalType = ZbmZdoEtLogicalType.CeLogicalTypeRouter;
            node.TagName = tagName;

            ZEndPoint endPoint = node.EndPoints.Add();
            endPoint.SimpleDescriptor.Address = 0x0B;
            endPoint.SimpleDescriptor.ApplicationProfileId = ZigBeeConstants.PROFILE_HOME_AUTOMATION;
            // Basic must be added before its model identifier is set, since BasicCluster is null
            // on an endpoint that lacks it.
            endPoint.Clusters.AddBasicCluster();
            endPoint.Clusters.AddOnOffCluster();
            endPoint.Clusters.AddLevelControlCluster();
            endPoint.Clusters.BasicCluster.AttributeModelIdentifier = modelId;
            return endPoint;
        }
    }
}
