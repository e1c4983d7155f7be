/*
 * xUnit tests for the network model: nodes and their descriptors, endpoints with clusters and
 * attributes, unit type lookup, groups, scenes, copying, and the ZCL commands each sends. Every
 * command goes to a CoordinatorStandIn, and tests compare its Sent lines with the expected ones,
 * so the exact text of each line, including hex widths, is part of what is checked. xUnit makes a
 * new instance for each test, so each starts with its own project, one network and an empty Sent
 * list.
 */
using System.IO;
using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.Stubs;
using MELSALIO.Zigbee.Toolkit.DB;
using Xunit;

namespace MELSALIO.Zigbee.Tests
{
    public class NetworkTests
    {
        private readonly ZigbeeProjectDataSet project = new ZigbeeProjectDataSet { Name = "Test" };
        private readonly CoordinatorStandIn coordinator = new CoordinatorStandIn();
        private readonly ZNetwork network;

        public NetworkTests()
        {
            network = project.ZigbeeNetworks.Add();
            network.Connection = coordinator;
        }

        /// <summary>Adds a router with one endpoint 0x0B holding Basic (when a model is given), OnOff and LevelControl.</summary>
        internal static ZEndPoint AddUnit(ZNetwork network, ulong ieeeAddress, ushort networkAddress, string modelId)
        {
            ZNode node = network.Nodes.Add();
            node.IeeeAddress = ieeeAddress;
            node.NetworkAddress = networkAddress;
            node.LogicalType = ZbmZdoEtLogicalType.CeLogicalTypeRouter;
            ZEndPoint endPoint = node.EndPoints.Add();
            endPoint.SimpleDescriptor.Address = 0x0B;
            // With no model the endpoint gets no Basic cluster at all, which is how the unit type
            // tests reach the fallback cases.
            if (modelId != null)
            {
                endPoint.Clusters.AddBasicCluster();
                endPoint.Clusters.BasicCluster.AttributeModelIdentifier = modelId;
            }
            endPoint.Clusters.AddOnOffCluster();
            endPoint.Clusters.AddLevelControlCluster();
            return endPoint;
        }

        [Fact]
        public void NodesAreFoundAndLeaveWithTheirRows()
        {
            // The coordinator node is recognised by its logical type and gets no IEEE address,
            // which matters for the address checks below.
            ZNode coordinatorNode = network.Nodes.Add();
            coordinatorNode.LogicalType = ZbmZdoEtLogicalType.CeLogicalTypeCoordinator;
            coordinatorNode.NetworkAddress = 0x0000;
            ZEndPoint endPoint = AddUnit(network, 0x00124B0001A2B3C4, 0x1A2B, "U201SRY2KWZB");
            ZNode unit = endPoint.ParentNode;

            Assert.Same(coordinatorNode, network.Nodes.Coordinator);
            Assert.Same(unit, network.Nodes.FindByIeeeAddress(0x00124B0001A2B3C4));
            // No node matches 0 here because the coordinator's IEEE address is still unset rather
            // than 0; its string form is empty, and only after 0 is stored does it read Unknown.
            Assert.Null(network.Nodes.FindByIeeeAddress(0));
            Assert.Same(unit, network.Nodes.FindByShortNetworkAddress(0x1A2B));
            Assert.Same(unit, network.Nodes.FindNodeByNodeId(unit.NodeId));
            // The 64-bit address is written as eight bytes, most significant first, in two-digit
            // hex separated by colons.
            Assert.Equal("00:12:4B:00:01:A2:B3:C4", unit.IeeeAddressString);
            Assert.Equal("", coordinatorNode.IeeeAddressString);
            coordinatorNode.IeeeAddress = 0;
            Assert.Equal("Unknown", coordinatorNode.IeeeAddressString);
            // Each node comes with a fixed set of descriptor attributes: 12 node, 4 power and 7
            // complex.
            Assert.Equal(12, unit.NodeDescriptor.NodeDescriptorAttributes.Count);
            Assert.Equal(4, unit.NodePowerDescriptor.NodePowerDescriptorAttributes.Count);
            Assert.Equal(7, unit.ComplexDescriptor.ComplexDescriptorAttributes.Count);

            // The ids are kept before Delete, because the wrapper's rows are gone afterwards and
            // the selects below look for leftovers by these ids.
            int nodeId = unit.NodeId;
            int endPointId = endPoint.EndPointId;
            network.Nodes.Delete(unit);
            Assert.Equal(1, network.Nodes.Count);
            Assert.Empty(project.NodeDescriptor.Select("NodeId = " + nodeId));
            Assert.Empty(project.EndPoints.Select("NodeId = " + nodeId));
            Assert.Empty(project.SimpleDescriptor.Select("EndPointId = " + endPointId));

            // Clear removes the coordinator too, and with it every power descriptor row in the
            // project.
            network.Nodes.Clear();
            Assert.Equal(0, network.Nodes.Count);
            Assert.Null(network.Nodes.Coordinator);
            Assert.Empty(project.NodePowerDescriptor.Select());

            // Deleting the network takes its nodes with it.
            AddUnit(network, 0x00124B0001A2B3C4, 0x1A2B, null);
            // The row is deleted directly, with no wrapper method, so the removal of the Nodes,
            // Node and EndPoint rows happens inside the data set.
            network.NetworkRow.Delete();
            Assert.Empty(project.Nodes.Select());
            Assert.Empty(project.Node.Select());
            Assert.Empty(project.EndPoint.Select());
        }

        [Fact]
        public void PowerDescriptorValuesRoundTrip()
        {
            ZNode node = network.Nodes.Add();
            ZNodePowerDescriptor power = node.NodePowerDescriptor;
            // A new node's power descriptor starts at Unknown mode and no available sources.
            Assert.Equal(ZigbeeDevicePowerMode.Unknown, power.CurrentPowerMode);
            Assert.Equal(0, power.AvailablePowerSources);

            power.CurrentPowerMode = ZigbeeDevicePowerMode.OnPeriodically;
            power.AvailablePowerSources = 5;
            power.CurrentPowerSource = ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceRechargeableBattery;
            power.CurrentPowerSourceLevel = ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel66;

            ZNodePowerDescriptor again = node.NodePowerDescriptor;
            Assert.Equal(ZigbeeDevicePowerMode.OnPeriodically, again.CurrentPowerMode);
            Assert.Equal(5, again.AvailablePowerSources);
            Assert.Equal(ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceRechargeableBattery, again.CurrentPowerSource);
            Assert.Equal(ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel66, again.CurrentPowerSourceLevel);

            // Changing the value through power shows up when read through again, so both wrappers
            // read the same stored row rather than copies taken when fetched.
            power.CurrentPowerSource = ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceReserved;
            Assert.Equal(ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceReserved, again.CurrentPowerSource);
        }

        [Fact]
        public void EndpointsHoldClustersAndAttributes()
        {
            ZEndPoint first = AddUnit(network, 0x00124B0001A2B3C4, 0x1A2B, "U201SRY2KWZB");
            ZNode node = first.ParentNode;
            ZEndPoint second = node.EndPoints.Add();
            second.SimpleDescriptor.Address = 0x0C;

            Assert.Equal(2, node.EndPoints.Count);
            // FindEp looks up by the node's network address and the endpoint address; 0x0D is not
            // on the node.
            Assert.Same(second, node.EndPoints.FindEp(0x1A2B, 0x0C));
            Assert.Null(node.EndPoints.FindEp(0x1A2B, 0x0D));
            Assert.Same(node, second.ParentNode);
            // The second endpoint was added without clusters, so its BasicCluster is null.
            Assert.Null(second.Clusters.BasicCluster);

            ZBasicCluster basic = first.Clusters.BasicCluster;
            basic.AttributeManufacturerName = "Maker";
            Assert.Equal("U201SRY2KWZB", basic.AttributeModelIdentifier);
            Assert.Equal("Maker", basic.AttributeManufacturerName);

            ZOnOffCluster onOff = first.Clusters.OnOffCluster;
            Assert.False(onOff.AttributeOnOff);
            onOff.AttributeOnOff = true;
            Assert.True(onOff.AttributeOnOff);

            ZLevelControlCluster level = first.Clusters.LevelControlCluster;
            level.AttributeCurrentLevel = 200;
            level.AttributeOnLevel = 100;
            level.AttributeOnOffTransitionTime = 300;
            level.AttributeRemainingTime = 0x1234;
            Assert.Equal(200, level.AttributeCurrentLevel);
            Assert.Equal(100, level.AttributeOnLevel);
            Assert.Equal(300, level.AttributeOnOffTransitionTime);
            Assert.Equal(0x1234, level.AttributeRemainingTime);
            // The transition time 300 is 0x012C, kept as attribute 0x0010 of type Uint16 with the
            // high byte first.
            Assert.Equal(new byte[] { 0x01, 0x2C }, level.ClusterAttributes.GetAttributeById(0x0010).ValueData);
            Assert.Equal(ZclEtDataType.CeDataTypeUint16, level.ClusterAttributes.GetAttributeById(0x0010).ValueType);
        }

        [Fact]
        public void UnitTypeComesFromTheModelIdentifier()
        {
            // A reported model carrying more text after a listed id, here " rev 2", still resolves
            // to that entry.
            Assert.Equal("U104BD500ZB", AddUnit(network, 1, 1, "U104BD500ZB rev 2").ParentNode.UnitType.ModelId);

            // An end device with no Basic cluster gets UENDDEVICE, one whose model is not listed
            // gets Unknown, and a node with no endpoints gets Unknown.
            ZNode endDevice = AddUnit(network, 2, 2, null).ParentNode;
            endDevice.LogicalType = ZbmZdoEtLogicalType.CeLogicalTypeEndDevice;
            Assert.Equal("UENDDEVICE", endDevice.UnitType.ModelId);

            ZNode unlistedEndDevice = AddUnit(network, 3, 3, "Other maker").ParentNode;
            unlistedEndDevice.LogicalType = ZbmZdoEtLogicalType.CeLogicalTypeEndDevice;
            Assert.Equal("Unknown", unlistedEndDevice.UnitType.ModelId);

            Assert.Equal("Unknown", network.Nodes.Add().UnitType.ModelId);
        }

        [Fact]
        public void EndpointCommandsReachTheConnection()
        {
            ZEndPoint relay = AddUnit(network, 0x00124B0001A2B3C4, 0x1A2B, "U201SRY2KWZB");
            relay.TurnOn();
            relay.TurnOff();
            relay.Toggle();
            // Identify(0) sends nothing, and the dimmer and curtain toggles send nothing for a
            // relay, whose listed type is Other, so only five lines are expected.
            relay.Identify(0);
            relay.Identify(5);
            relay.RemoveAllGroups();
            relay.ToggleDimmer();
            relay.ToggleCurtainController();

            Assert.Equal(new[]
            {
                "ZclTurnOnEndpoint dstAddr=0x1A2B dstEndpoint=0x0B srcEndpoint=0x01",
                "ZclTurnOffEndpoint dstAddr=0x1A2B dstEndpoint=0x0B srcEndpoint=0x01",
                "ZclToggleEndpoint dstAddr=0x1A2B dstEndpoint=0x0B srcEndpoint=0x01",
                "ZclIdentifyEndpoint dstAddr=0x1A2B dstEndpoint=0x0B identifyTime=5 srcEndpoint=0x01",
                "ZclGroupsRemoveAll dstAddr=0x1A2B dstEndpoint=0x0B srcEndpoint=0x01",
            }, coordinator.Sent);

            // With no connection the call sends nothing and does not throw.
            network.Connection = null;
            relay.TurnOn();
            Assert.Equal(5, coordinator.Sent.Count);

            // An endpoint whose node is gone sends nothing.
            network.Connection = coordinator;
            network.Nodes.Delete(relay.ParentNode);
            relay.Identify(5);
            relay.Toggle();
            relay.TurnOn();
            relay.TurnOff();
            Assert.Equal(5, coordinator.Sent.Count);
        }

        [Fact]
        public void DimmerAndCurtainTogglesSendTheirSequences()
        {
            ZEndPoint dimmer = AddUnit(network, 0x00124B0001A2B3C4, 0x1A2B, "U201DST600ZB");
            ZEndPoint curtain = AddUnit(network, 0x00124B0001A2B3C5, 0x1A2C, "U201SCN300ZB");

            // Switching on sends TurnOn first and then the level move, and updates the stored
            // OnOff and level attributes; switching off reverses the order, level 0 then TurnOff.
            // The dimmer moves with transition time 1 and the curtain with 65535.
            dimmer.ToggleDimmer();
            Assert.True(dimmer.Clusters.OnOffCluster.AttributeOnOff);
            Assert.Equal(255, dimmer.Clusters.LevelControlCluster.AttributeCurrentLevel);
            curtain.ToggleCurtainController();
            Assert.True(curtain.Clusters.OnOffCluster.AttributeOnOff);
            Assert.Equal(255, curtain.Clusters.LevelControlCluster.AttributeCurrentLevel);
            curtain.ToggleCurtainController();
            Assert.False(curtain.Clusters.OnOffCluster.AttributeOnOff);

            string file = Path.GetTempFileName();
            try
            {
                // The saved file is reloaded into a new data set; its network needs Connection set
                // again since that is not saved, and the dimmer's saved on state at level 255
                // makes this toggle switch it off.
                project.Save(file);
                var loaded = new ZigbeeProjectDataSet { Path = file };
                ZNetwork loadedNetwork = loaded.ZigbeeNetworks[0];
                loadedNetwork.Connection = coordinator;
                ZEndPoint loadedDimmer = loadedNetwork.Nodes.FindByShortNetworkAddress(0x1A2B).EndPoints[0];
                loadedDimmer.ToggleDimmer();
                Assert.False(loadedDimmer.Clusters.OnOffCluster.AttributeOnOff);
                Assert.Equal(0, loadedDimmer.Clusters.LevelControlCluster.AttributeCurrentLevel);
            }
            finally
            {
                File.Delete(file);
            }

            // Lines from both the original and the reloaded dimmer land in the same Sent list, in
            // call order.
            Assert.Equal(new[]
            {
                "ZclTurnOnEndpoint dstAddr=0x1A2B dstEndpoint=0x0B srcEndpoint=0x01",
                "ZclLevelMoveTo addrMode=CeDestAddrModeNwk shortAddr=0x1A2B destEndpoint=0x0B level=255 transitionTime=1 withOnOff=ZbmTrue srcEndpoint=0x01",
                "ZclTurnOnEndpoint dstAddr=0x1A2C dstEndpoint=0x0B srcEndpoint=0x01",
                "ZclLevelMoveTo addrMode=CeDestAddrModeNwk shortAddr=0x1A2C destEndpoint=0x0B level=255 transitionTime=65535 withOnOff=ZbmTrue srcEndpoint=0x01",
                "ZclLevelMoveTo addrMode=CeDestAddrModeNwk shortAddr=0x1A2C destEndpoint=0x0B level=0 transitionTime=65535 withOnOff=ZbmTrue srcEndpoint=0x01",
                "ZclTurnOffEndpoint dstAddr=0x1A2C dstEndpoint=0x0B srcEndpoint=0x01",
                "ZclLevelMoveTo addrMode=CeDestAddrModeNwk shortAddr=0x1A2B destEndpoint=0x0B level=0 transitionTime=1 withOnOff=ZbmTrue srcEndpoint=0x01",
                "ZclTurnOffEndpoint dstAddr=0x1A2B dstEndpoint=0x0B srcEndpoint=0x01",
            }, coordinator.Sent);
        }

        [Fact]
        public void GroupsKnowTheirEndpointsAndSendGroupCommands()
        {
            ZEndPoint a = AddUnit(network, 0x00124B0001A2B3C4, 0x0001, "U201DST600ZB");
            ZEndPoint b = AddUnit(network, 0x00124B0001A2B3C5, 0x0002, "U201SRY2KWZB");
            ZGroup hall = network.Groups.Add();
            hall.Id = 0x0100;
            hall.TagName = "Hall";
            ZGroup porch = network.Groups.Add();
            porch.Id = 0x0200;
            porch.TagName = "Porch";

            Assert.Same(hall, network.Groups.FindById(0x0100));
            Assert.Same(porch, network.Groups.FindByTagName("Porch"));

            a.HAGroups.Add(hall);
            // The second Add of the same group is ignored, so a.HAGroups counts one.
            a.HAGroups.Add(hall);
            b.HAGroups.Add(hall);
            Assert.Equal(1, a.HAGroups.Count);
            Assert.True(a.HAGroups.Exists(hall));
            Assert.False(a.HAGroups.Exists(porch));
            // GetAllEndPoints returns the member endpoints a then b; ContainsEp matches by network
            // address and endpoint address.
            Assert.Equal(new[] { a, b }, hall.GetAllEndPoints());
            Assert.True(hall.ContainsEp(0x0002, 0x0B));
            Assert.False(hall.ContainsEp(0x0002, 0x0C));
            Assert.Equal(0, porch.EndPointCount);
            // Clearing b's groups also takes b out of the group, as seen in hall's count.
            b.HAGroups.Clear();
            Assert.Equal(1, hall.EndPointCount);

            porch.Delete();
            Assert.Equal(1, network.Groups.Count);
            Assert.Null(network.Groups.FindById(0x0200));

            // After TurnOff the first Toggle switches on: TurnOnGroup, then a group-addressed
            // level move to 255 with destination endpoint 0 and withOnOff false; the second Toggle
            // moves to 0 and then sends TurnOffGroup. Identify with no argument uses an identify
            // time of 5.
            hall.TurnOn();
            hall.TurnOff();
            hall.Identify();
            hall.Toggle();
            hall.Toggle();
            Assert.Equal(new[]
            {
                "ZclTurnOnGroup group=0x0100 srcEndpoint=0x01",
                "ZclTurnOffGroup group=0x0100 srcEndpoint=0x01",
                "ZclIdentifyGroup group=0x0100 identifyTime=5 srcEndpoint=0x01",
                "ZclTurnOnGroup group=0x0100 srcEndpoint=0x01",
                "ZclLevelMoveTo addrMode=CeDestAddrModeGroup shortAddr=0x0100 destEndpoint=0x00 level=255 transitionTime=1 withOnOff=ZbmFalse srcEndpoint=0x01",
                "ZclLevelMoveTo addrMode=CeDestAddrModeGroup shortAddr=0x0100 destEndpoint=0x00 level=0 transitionTime=1 withOnOff=ZbmFalse srcEndpoint=0x01",
                "ZclTurnOffGroup group=0x0100 srcEndpoint=0x01",
            }, coordinator.Sent);
        }

        [Fact]
        public void ScenesKnowTheirEndpointsAndLevels()
        {
            ZEndPoint a = AddUnit(network, 0x00124B0001A2B3C4, 0x0001, "U201DST600ZB");
            ZEndPoint b = AddUnit(network, 0x00124B0001A2B3C5, 0x0002, "U201SRY2KWZB");
            ZScene evening = network.Scenes.Add();
            evening.Id = 2;
            evening.SceneGroupId = 0x0100;
            evening.TagName = "Evening";
            ZScene night = network.Scenes.Add();
            night.Id = 3;
            night.SceneGroupId = 0x0100;

            a.HAScenes.Add(evening, 128);
            // The second Add for the same scene is ignored, so a keeps level 128, not 10.
            a.HAScenes.Add(evening, 10);
            b.HAScenes.Add(evening, 255);
            Assert.Same(evening, network.Scenes.FindById(0x0100, 2));
            Assert.Same(evening, network.Scenes.FindByTagName("Evening"));
            Assert.Equal(1, a.HAScenes.Count);
            Assert.True(a.HAScenes.Exists(evening));
            Assert.False(a.HAScenes.Exists(night));
            // GetSceneLevel takes the group id and the scene id and gives 0 for a scene the
            // endpoint does not hold.
            Assert.Equal(128, a.GetSceneLevel(0x0100, 2));
            Assert.Equal(255, b.GetSceneLevel(0x0100, 2));
            Assert.Equal(0, a.GetSceneLevel(0x0100, 3));
            Assert.Equal(new[] { a, b }, evening.GetAllEndPoints());
            // A scene with no member endpoints gives null here rather than an empty list.
            Assert.Null(night.GetAllEndPoints());

            night.Delete();
            Assert.Equal(1, network.Scenes.Count);

            // Recall and the first Toggle each send a scene recall; the second Toggle, TurnOn and
            // TurnOff address the scene's whole group 0x0100, and Identify sends identify time 5
            // for the scene.
            evening.Recall();
            evening.Toggle();
            evening.Toggle();
            evening.TurnOn();
            evening.TurnOff();
            evening.Identify();
            Assert.Equal(new[]
            {
                "ZclSceneRecall group=0x0100 scene=0x02 srcEndpoint=0x01",
                "ZclSceneRecall group=0x0100 scene=0x02 srcEndpoint=0x01",
                "ZclTurnOffGroup group=0x0100 srcEndpoint=0x01",
                "ZclTurnOnGroup group=0x0100 srcEndpoint=0x01",
                "ZclTurnOffGroup group=0x0100 srcEndpoint=0x01",
                "ZclIdentifyScene group=0x0100 scene=0x02 identifyTime=5 srcEndpoint=0x01",
            }, coordinator.Sent);
        }

        [Fact]
        public void NodeCopyKeepsGroupsAndScenesOnlyWithinTheNetwork()
        {
            ZEndPoint source = AddUnit(network, 0x00124B0001A2B3C4, 0x0001, "U201DST600ZB");
            source.ParentNode.TagName = "Source";
            source.TagName = "Source endpoint";
            ZGroup group = network.Groups.Add();
            group.Id = 0x0100;
            ZScene scene = network.Scenes.Add();
            scene.Id = 2;
            scene.SceneGroupId = 0x0100;
            source.HAGroups.Add(group);
            source.HAScenes.Add(scene, 50);

            ZNode near = network.Nodes.Add();
            near.TagName = "Near";
            // With true the target keeps its own TagName but takes the IEEE address, endpoints,
            // endpoint tags, clusters, group memberships and scene levels of the source.
            near.CopyFromOtherNode(source.ParentNode, true);
            Assert.Equal("Near", near.TagName);
            Assert.Equal(0x00124B0001A2B3C4UL, near.IeeeAddress);
            ZEndPoint nearEndPoint = near.EndPoints[0];
            Assert.Equal(0x0B, nearEndPoint.SimpleDescriptor.Address);
            Assert.Equal("Source endpoint", nearEndPoint.TagName);
            Assert.Equal("U201DST600ZB", nearEndPoint.Clusters.BasicCluster.AttributeModelIdentifier);
            Assert.True(nearEndPoint.HAGroups.Exists(group));
            Assert.Equal(50, nearEndPoint.GetSceneLevel(0x0100, 2));

            network.EPanId = 1;
            ZNetwork other = project.ZigbeeNetworks.Add();
            other.EPanId = 2;
            ZNode far = other.Nodes.Add();
            // Copied with false into a network with another EPanId, the node takes the source's
            // TagName and clusters but no group or scene memberships, as those groups and scenes
            // belong to the first network.
            far.CopyFromOtherNode(source.ParentNode, false);
            Assert.Equal("Source", far.TagName);
            ZEndPoint farEndPoint = far.EndPoints[0];
            Assert.NotNull(farEndPoint.Clusters.LevelControlCluster);
            Assert.Equal(0, farEndPoint.HAGroups.Count);
            Assert.Equal(0, farEndPoint.HAScenes.Count);
        }

        [Fact]
        public void GroupAndSceneCopiesKeepTagsOnlyWhenAsked()
        {
            ZGroup group = network.Groups.Add();
            group.Id = 0x0100;
            group.TagName = "Hall";
            ZGroup copy = network.Groups.Add();
            copy.TagName = "Mine";
            // With true a TagName already set is kept, and false overwrites it; a null TagName is
            // filled from the source even with true.
            copy.CopyFromOtherGroup(group, true);
            Assert.Equal(0x0100, copy.Id);
            Assert.Equal("Mine", copy.TagName);
            copy.CopyFromOtherGroup(group, false);
            Assert.Equal("Hall", copy.TagName);
            copy.TagName = null;
            copy.CopyFromOtherGroup(group, true);
            Assert.Equal("Hall", copy.TagName);

            ZScene scene = network.Scenes.Add();
            scene.Id = 2;
            scene.SceneGroupId = 0x0100;
            scene.TagName = "Evening";
            ZScene sceneCopy = network.Scenes.Add();
            sceneCopy.TagName = "Mine";
            // Scene copies follow the same rule for TagName and also take Id and SceneGroupId.
            sceneCopy.CopyFromOtherScene(scene, true);
            Assert.Equal(2, sceneCopy.Id);
            Assert.Equal(0x0100, sceneCopy.SceneGroupId);
            Assert.Equal("Mine", sceneCopy.TagName);
            sceneCopy.CopyFromOtherScene(scene, false);
            Assert.Equal("Evening", sceneCopy.TagName);
            sceneCopy.TagName = null;
            sceneCopy.CopyFromOtherScene(scene, true);
            Assert.Equal("Evening", sceneCopy.TagName);
        }
    }
}
