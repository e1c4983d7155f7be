/*
 * Wraps one endpoint row of the project's typed DataSet and exposes its clusters, simple
 * descriptor, group and scene references, and commands for the live device. Most properties run a
 * fresh DataTable Select or Find on each read, keyed by the row's EndPointId, instead of caching.
 * Device commands resolve the parent node, its network and its connection through ParentNode, then
 * address the device by the node's network address and the endpoint address from SimpleDescriptor.
 * InitialiseDependencies must run after construction so that the SimpleDescriptor and Clusters
 * rows and the Clusters collection exist. CopyFromOtherEndPoint and Delete change the shared
 * project tables directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MELSALIO.Zigbee.Common;
using System.ComponentModel;


namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// An EndPoint of a node
    /// </summary>
    public class ZEndPoint : ZElementWrapper, INotifyPropertyChanged
    {
        #region Private fields
        /// <summary>
        /// The wrapped row; values here are read and written through it. After Delete the row is
        /// detached, so EndPointId reports -1 and ParentNode returns null.
        /// </summary>
        private readonly ZigbeeProjectDataSet.EndPointRow endPointRow;
        /// <summary>
        /// Null until InitClusters sets it, and then kept, so a repeated initialisation does not
        /// rebuild the collection.
        /// </summary>
        private ZClustersCollection clusters;
        private ZHAGroupsReferenceCollection haGroups;
        private ZHAScenesReferenceCollection haScenes;
        #endregion Private fields

        #region Constructor
        /// <summary>
        /// The row must be an EndPointRow or the cast throws. The group and scene reference
        /// collections are made here, but Clusters stays null until InitialiseDependencies.
        /// </summary>
        public ZEndPoint(DataRow row, ZigbeeProjectDataSet project)
        {
            this.endPointRow = (ZigbeeProjectDataSet.EndPointRow)row;
            this.Project = project;
            this.HAGroups = new ZHAGroupsReferenceCollection() { Project = project, EndPoint = this };
            this.HAScenes = new ZHAScenesReferenceCollection() { Project = project, EndPoint = this };
        }
        #endregion Constructor

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Events

        #region Public properties

        public ZClustersCollection Clusters
        {
            get { return this.clusters; }
            private set { clusters = value; }
        }

        /// <summary>
        /// Returns the key of the Clusters row whose EndpointId matches this endpoint, or -1 when
        /// there is none; with several matches the first in Select order wins.
        /// </summary>
        public int ClustersId
        {
            get
            {
                ZigbeeProjectDataSet.ClustersRow[] rows =
                    (ZigbeeProjectDataSet.ClustersRow[])Project.Clusters
                    .Select("EndpointId = " + this.EndPointId);

                return rows.Any()
                    ? rows[0].ClustersId
                    : -1;
            }
        }

        public int EndPointId
        {
            get
            {
                // A detached row, after Delete or never added, reports -1 instead of reading the
                // id column.
                return this.endPointRow.RowState == DataRowState.Detached
                    ? -1
                    : this.endPointRow.EndPointId;
            }
        }

        public ZHAGroupsReferenceCollection HAGroups
        {
            get
            {
                return this.haGroups;
            }
            private set
            {
                this.haGroups = value;
            }
        }

        public ZHAScenesReferenceCollection HAScenes
        {
            get
            {
                return this.haScenes;
            }
            private set
            {
                this.haScenes = value;
            }
        }

        public OnLineType OnLine
        {
            get { return (OnLineType)this.endPointRow.OnLine; }
            // Writes through the column indexer and raises PropertyChanged; the TagName setter
            // raises no event.
            set
            {
                this.endPointRow["OnLine"] = (short)value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("OnLine"));
            }
        }

        public ZNode ParentNode
        {
            get
            {
                if (endPointRow.RowState == DataRowState.Detached) return null;

                // The lookup walks EndPoint, EndPoints, Node, Nodes, Network and then the live
                // network, and any missing link gives null, on which the commands below send
                // nothing. It runs again on every read, and they read it several times.
                ZigbeeProjectDataSet.EndPointsRow endPointsRow = Project.EndPoints.FindByEndPointsId(endPointRow.EndPointsId);
                if (endPointsRow == null) return null;

                ZigbeeProjectDataSet.NodeRow nodeRow = Project.Node.FindByNodeId(endPointsRow.NodeId);
                if (nodeRow == null) return null;

                ZigbeeProjectDataSet.NodesRow nodesRow = Project.Nodes.FindByNodesId(nodeRow.NodesId);
                if (nodesRow == null) return null;

                ZigbeeProjectDataSet.NetworkRow networkRow = Project.Network.FindByNetworkId(nodesRow.NetworkId);
                if (networkRow == null) return null;

                ZNetwork network = Project.ZigbeeNetworks.FindByNetworkId(networkRow.NetworkId);
                if (network == null || network.Nodes == null || network.Nodes.Count <= 0) return null;

                // A node matches on IEEE address when both sides are non-zero; if either side is
                // zero it falls back to the network address. For example, a row with IEEE 0 and
                // network address 0x1234 matches the first live node with network address 0x1234,
                // whatever that node's IEEE address is.
                return network.Nodes.FirstOrDefault(zNode => ((zNode.IeeeAddress != 0) && (zNode.IeeeAddress == nodeRow.IEEEAddress)) || (((zNode.IeeeAddress == 0) || (nodeRow.IEEEAddress == 0)) && (zNode.NetworkAddress == nodeRow.NetworkAddress)));
            }
        }

        public ZSimpleDescriptor SimpleDescriptor
        {
            // Builds a new wrapper on every read from the first SimpleDescriptor row for this
            // EndPointId, or returns null when there is none. The commands below read its Address,
            // so they need that row, which InitialiseDependencies creates.
            get { return GetSimpleDescriptorRows().Any() ? new ZSimpleDescriptor(GetSimpleDescriptorRows()[0], Project) : null; }
        }

        public string TagName
        {
            get
            {
                return this.endPointRow.TagName;
            }
            set
            {
                this.endPointRow.TagName = value;
            }
        }
        #endregion Public properties

        #region Public methods
        /// <summary>
        /// Looks up the Scenes-type cluster row under this endpoint's clusters, keyed by group id
        /// (PrimId) and scene id (SecId), and returns its Level. It returns 0 when there is no
        /// Clusters row, no row matches, or Level is DBNull, so these cases look the same as a
        /// stored level of 0.
        /// </summary>
        public byte GetSceneLevel(ushort groupId, byte sceneId)
        {
            if (ClustersId == -1) return 0;

            ZigbeeProjectDataSet.ClusterRow[] rows =
                (ZigbeeProjectDataSet.ClusterRow[])Project.Cluster
                .Select("ClustersId = " + this.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Scenes + " AND PrimId = " + groupId + " AND SecId = " + sceneId);

            if (!rows.Any()) return 0;

            return (rows[0]["Level"] == System.DBNull.Value) ? (byte)0 : rows[0].Level;
        }

        public void Identify(UInt16 sec)
        {
            // sec is unsigned, so this only rejects 0.
            if (sec <= 0) return;

            // With no parent node or no connection, the command is dropped without notice.
            if (ParentNode?.ParentNetwork.Connection != null)
            {
                IZigbeeConnectionInteract connection = ParentNode.ParentNetwork.Connection;
                connection.ZclIdentifyEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, sec, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
            }
        }

        /// <summary>
        /// Sends the command to the device only; the HAGroups references held in the project are
        /// left unchanged.
        /// </summary>
        public void RemoveAllGroups()
        {
            if (ParentNode?.ParentNetwork.Connection != null)
            {
                IZigbeeConnectionInteract connection = ParentNode.ParentNetwork.Connection;
                connection.ZclGroupsRemoveAll(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
            }
        }

        public void Toggle()
        {
            if (ParentNode?.ParentNetwork.Connection != null)
            {
                IZigbeeConnectionInteract connection = ParentNode.ParentNetwork.Connection;
                connection.ZclToggleEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
            }
        }

        public void ToggleCurtainController()
        {
            // Acts only on a CurtainSwitch parent; other device types and a missing connection do
            // nothing.
            if (ParentNode?.ParentNetwork.Connection != null && ParentNode.UnitType.DevType == ZUnitType.DeviceType.CurtainSwitch)
            {
                IZigbeeConnectionInteract connection = ParentNode.ParentNetwork.Connection;
                ZbmAfStAddr nodeAddress = new ZbmAfStAddr();

                // The destination is given in network-address mode by short address and endpoint;
                // IeeeAddr is only allocated.
                nodeAddress.IeeeAddr = new byte[8];
                nodeAddress.ShortAddr = ParentNode.NetworkAddress;
                nodeAddress.DestEndpoint = SimpleDescriptor.Address;
                nodeAddress.AddrMode = ZbmAfEtDestAddrMode.CeDestAddrModeNwk;

                // Checked after the address is built; if either cluster wrapper is missing,
                // nothing is sent.
                if (Clusters.OnOffCluster == null || Clusters.LevelControlCluster == null) return;

                // The branch follows the cached on/off attribute, not a device read. When on, the
                // level moves to 0 before the switch-off; when off, the switch-on comes before the
                // level move to 255. The cached attributes are then set to the sent values without
                // waiting for any reply.
                if (Clusters.OnOffCluster.AttributeOnOff)
                {
                    connection.ZclLevelMoveTo(nodeAddress, 0, 0xFFFF, ZbmBoolean.ZbmTrue, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    connection.ZclTurnOffEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    Clusters.LevelControlCluster.AttributeCurrentLevel = 0;
                    Clusters.OnOffCluster.AttributeOnOff = false;
                }
                else
                {
                    connection.ZclTurnOnEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    connection.ZclLevelMoveTo(nodeAddress, 255, 0xFFFF, ZbmBoolean.ZbmTrue, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    Clusters.OnOffCluster.AttributeOnOff = true;
                    Clusters.LevelControlCluster.AttributeCurrentLevel = 0;
                    Clusters.LevelControlCluster.AttributeCurrentLevel = 255;
                }
            }
        }

        /// <summary>
        /// Follows the same sequence as ToggleCurtainController, but only for Dimmer and WiserZI
        /// parents. The level moves pass 1 instead of 0xFFFF as their third argument, and the
        /// cached level is written once.
        /// </summary>
        public void ToggleDimmer()
        {
            if (ParentNode?.ParentNetwork.Connection != null && (ParentNode.UnitType.DevType == ZUnitType.DeviceType.Dimmer || ParentNode.UnitType.DevType == ZUnitType.DeviceType.WiserZI))
            {
                IZigbeeConnectionInteract connection = ParentNode.ParentNetwork.Connection;
                ZbmAfStAddr nodeAddress = new ZbmAfStAddr();

                nodeAddress.IeeeAddr = new byte[8];
                nodeAddress.ShortAddr = ParentNode.NetworkAddress;
                nodeAddress.DestEndpoint = SimpleDescriptor.Address;
                nodeAddress.AddrMode = ZbmAfEtDestAddrMode.CeDestAddrModeNwk;

                if (Clusters.OnOffCluster == null || Clusters.LevelControlCluster == null) return;

                if (Clusters.OnOffCluster.AttributeOnOff)
                {
                    connection.ZclLevelMoveTo(nodeAddress, 0, 1, ZbmBoolean.ZbmTrue, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    connection.ZclTurnOffEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    Clusters.LevelControlCluster.AttributeCurrentLevel = 0;
                    Clusters.OnOffCluster.AttributeOnOff = false;
                }
                else
                {
                    connection.ZclTurnOnEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    connection.ZclLevelMoveTo(nodeAddress, 255, 1, ZbmBoolean.ZbmTrue, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
                    Clusters.OnOffCluster.AttributeOnOff = true;
                    Clusters.LevelControlCluster.AttributeCurrentLevel = 255;
                }
            }
        }

        /// <summary>
        /// TurnOff and TurnOn only send the command; unlike the toggles, they leave the cached
        /// OnOff attribute unchanged.
        /// </summary>
        public void TurnOff()
        {
            if (ParentNode?.ParentNetwork.Connection != null)
            {
                IZigbeeConnectionInteract connection = ParentNode.ParentNetwork.Connection;
                connection.ZclTurnOffEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
            }
        }

        public void TurnOn()
        {
            if (ParentNode?.ParentNetwork.Connection != null)
            {
                IZigbeeConnectionInteract connection = ParentNode.ParentNetwork.Connection;
                connection.ZclTurnOnEndpoint(ParentNode.NetworkAddress, this.SimpleDescriptor.Address, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
            }
        }
        #endregion Public methods

        #region Internals
        /// <summary>
        /// Both this endpoint and oep must resolve a ParentNode, because their networks' EPanId
        /// values are compared first. The descriptor, clusters, tag and online state are always
        /// copied. Group and scene references are copied only within the same network, since they
        /// are looked up by id in this network's own Groups and Scenes lists.
        /// </summary>
        internal void CopyFromOtherEndPoint(ZEndPoint oep)
        {
            bool sameNetwork = ParentNode.ParentNetwork.EPanId == oep.ParentNode.ParentNetwork.EPanId;

            this.SimpleDescriptor.CopyFromOtherEndPoint(oep);
            CopyClusters(oep);

            this.TagName = oep.TagName;
            this.OnLine = oep.OnLine;

            if (sameNetwork)
            {
                // Scenes are copied only inside this check, so a source endpoint with scenes but
                // no groups passes none on.
                if (oep.HAGroups != null && oep.HAGroups.Count > 0)
                {
                    foreach (ZGroup g in oep.HAGroups)
                    {
                        // A group missing here is created with the source's id, tag and online
                        // state, and this endpoint becomes its status endpoint. An existing group
                        // keeps its status endpoint unless this node is a Dimmer, CurtainSwitch or
                        // WiserZI and the current status endpoint is not marked as a dimmer; in
                        // that case this endpoint takes over.
                        ZGroup myGroup = this.ParentNode.ParentNetwork.Groups.FindById(g.Id);
                        if (myGroup == null)
                        {
                            myGroup = this.ParentNode.ParentNetwork.Groups.Add();
                            myGroup.Id = g.Id;
                            myGroup.TagName = g.TagName;
                            ZoolkitLogger.Log.Debug("Give default tagname " + myGroup.TagName + " to group " + myGroup.Id.ToString("X4"));
                            myGroup.OnLine = g.OnLine;
                            myGroup.StatusNodeIeeeAddr = ParentNode.IeeeAddress;
                            myGroup.StatusEndPointAddress = SimpleDescriptor.Address;

                            if (ParentNode.UnitType.DevType == ZUnitType.DeviceType.Dimmer || ParentNode.UnitType.DevType == ZUnitType.DeviceType.CurtainSwitch || ParentNode.UnitType.DevType == ZUnitType.DeviceType.WiserZI)
                            {
                                myGroup.StatusEpIsDimmer = true;
                            }
                            else
                            {
                                myGroup.StatusEpIsDimmer = false;
                            }
                        }
                        else
                        {
                            if ((ParentNode.UnitType.DevType == ZUnitType.DeviceType.Dimmer || ParentNode.UnitType.DevType == ZUnitType.DeviceType.CurtainSwitch || ParentNode.UnitType.DevType == ZUnitType.DeviceType.WiserZI) && (myGroup.StatusEpIsDimmer != true))
                            {
                                myGroup.StatusNodeIeeeAddr = ParentNode.IeeeAddress;
                                myGroup.StatusEndPointAddress = SimpleDescriptor.Address;
                                myGroup.StatusEpIsDimmer = true;
                            }
                        }
                        this.HAGroups.Add(myGroup);
                    }

                    if (oep.HAScenes != null && oep.HAScenes.Count > 0)
                    {
                        foreach (ZScene s in oep.HAScenes)
                        {
                            // Scenes are matched on group id and scene id together; a missing one
                            // is created with the source's ids, tag and online state.
                            ZScene myScene = this.ParentNode.ParentNetwork.Scenes.FindById(s.SceneGroupId, s.Id);

                                if (myScene == null)
                                {
                                    myScene = this.ParentNode.ParentNetwork.Scenes.Add();
                                    myScene.Id = s.Id;
                                    myScene.SceneGroupId = s.SceneGroupId;
                                    myScene.TagName = s.TagName;
                                    ZoolkitLogger.Log.Debug("Give default tagname " + myScene.TagName + " to scene " + myScene.SceneGroupId.ToString("X4") + ":" + myScene.Id.ToString("X2"));
                                    myScene.OnLine = s.OnLine;
                                }
                                this.HAScenes.Add(myScene, 100);
                            
                        }
                    }
                }
            }
            else
            {
                //Since we are dealing with a different network we must remove the target of clients bindings since we cannot write that info
                ZigbeeProjectDataSet.ClusterRow[] rows = (ZigbeeProjectDataSet.ClusterRow[])Project.Cluster
                    .Select("ClustersId = " + this.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Groups);
                // Each Delete is followed by AcceptChanges, so the row leaves the table at once
                // instead of staying marked Deleted; the array from Select is unaffected by the
                // removal.
                if (rows.Any())
                {
                    for (int i = rows.Count() - 1; i >= 0; i--)
                    {
                        rows[i].Delete();
                        rows[i].Table.AcceptChanges();
                    }
                }

                // The same removal for Scenes-type cluster rows.
                rows = (ZigbeeProjectDataSet.ClusterRow[])Project.Cluster
                    .Select("ClustersId = " + this.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Scenes);
                if (rows.Any())
                {
                    for (int i = rows.Count() - 1; i >= 0; i--)
                    {
                        rows[i].Delete();
                        rows[i].Table.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Delete followed by AcceptChanges removes the row outright and detaches it, so this
        /// wrapper then reports EndPointId -1 and a null ParentNode. Related SimpleDescriptor and
        /// Clusters rows are not touched here.
        /// </summary>
        internal void Delete()
        {
            endPointRow.Delete();
            endPointRow.Table.AcceptChanges();
        }

        /// <summary>
        /// Both steps key on EndPointId, so the row should already be in its table, otherwise they
        /// work with -1. Each step creates its row only when none exists, and the Clusters
        /// collection is built once, so a repeated call adds nothing.
        /// </summary>
        internal void InitialiseDependencies()
        {
            InitSimpleDescriptor();
            InitClusters();
        }
        #endregion Internals

        #region Private methods
        private void CopyClusters(ZEndPoint oep)
        {
            this.Clusters.CopyFromOtherEndpoint(oep);
        }

        private IEnumerable<DataRow> GetClustersRows()
        {
            return this.Project.Clusters.Select("EndPointId = " + this.EndPointId);
        }

        private DataRow[] GetSimpleDescriptorRows()
        {
            return this.Project.SimpleDescriptor.Select("EndPointId = " + this.EndPointId);
        }

        private void InitClusters()
        {
            // Adds a Clusters row for this endpoint when none exists, and accepts changes on the
            // Clusters table so the new row is stored as unchanged.
            if (!GetClustersRows().Any())
            {
                var row = this.Project.Clusters.NewClustersRow();
                row.EndPointId = this.EndPointId;
                this.Project.Clusters.Rows.Add(row);
                this.Project.Clusters.AcceptChanges();
            }

            if (clusters == null)
            {
                clusters = new ZClustersCollection() { Project = Project, ParentEndPoint = this };
                clusters.Initialise();
            }
        }

        private void InitSimpleDescriptor()
        {
            // Adds a SimpleDescriptor row when none exists, so that SimpleDescriptor returns a
            // wrapper instead of null; unlike InitClusters, changes are not accepted here.
            if (!GetSimpleDescriptorRows().Any())
            {
                var row = this.Project.SimpleDescriptor.NewSimpleDescriptorRow();
                row.EndPointId = EndPointId;
                this.Project.SimpleDescriptor.Rows.Add(row);
            }
        }
        #endregion Private methods
    }
}
