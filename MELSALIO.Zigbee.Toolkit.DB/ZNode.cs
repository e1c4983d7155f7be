/*
 * Wraps one row of the project data set's Node table and exposes its columns as typed properties,
 * returning defaults where a column holds DBNull. The constructor stores the row and project, then
 * creates any missing descriptor and endpoints rows keyed by NodeId, so the descriptor properties
 * can find a matching row afterwards. Descriptor wrappers are not cached: each read of
 * NodeDescriptor, NodePowerDescriptor or ComplexDescriptor queries its table by NodeId and builds
 * a new wrapper. CopyFromOtherNode copies columns, descriptors and endpoints from another node and
 * can keep this node's tag names.
 */
namespace MELSALIO.Zigbee.Toolkit.DB {

    using MELSALIO.Zigbee.Common;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Globalization;

    public class ZNode : ZElementWrapper, INotifyPropertyChanged
    {
        /// <summary>
        /// NodeRow must be set before InitialiseDependencies, because the Init methods select child
        /// rows by the NodeId read from NodeRow; a detached row yields NodeId -1, so child rows
        /// would then be created with NodeId -1. The cast throws if the row is not a NodeRow.
        /// </summary>
        public ZNode(DataRow row, ZigbeeProjectDataSet project)
        {
            EndPoints = new ZEndPointsCollection();
            NodeRow = (ZigbeeProjectDataSet.NodeRow)row;
            Project = project;
            EndPoints.Project = project;
            EndPoints.Node = this;
            InitialiseDependencies();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ZComplexDescriptor ComplexDescriptor
        {
            // Returns null when no ComplexDescriptor row has this NodeId; otherwise wraps the
            // first matching row.
            get { return (GetComplexDescriptorRows().Any()) ? new ZComplexDescriptor(GetComplexDescriptorRows()[0], Project) : null; }
        }

        public ZEndPointsCollection EndPoints { get; private set; }

        /// <summary>
        /// Returns the key of the first EndPoints row for this NodeId, or -1 when there is none.
        /// </summary>
        public int EndPointsId
        {
            get
            {
                if (GetEndpointsRows().Any())
                {
                    return ((ZigbeeProjectDataSet.EndPointsRow)GetEndpointsRows()[0]).EndPointsId;
                }
                return -1;
            }
        }

        public UInt64 IeeeAddress
        {
            get
            {
                // A DBNull column reads as 0, which DisplayIeeeAddress shows as "Unknown".
                return this.NodeRow["IEEEAddress"] != DBNull.Value ? this.NodeRow.IEEEAddress : 0;
            }
            set
            {
                this.NodeRow.IEEEAddress = value;
            }
        }

        public string IeeeAddressString
        {
            // Three outcomes: DBNull gives "", 0 gives "Unknown", any other value gives the
            // colon-separated hex form.
            get { return ((this.NodeRow["IEEEAddress"] != DBNull.Value) ? DisplayIeeeAddress(this.NodeRow.IEEEAddress): "");}
        }

        public bool Loaded { get; set; }

        public ZbmZdoEtLogicalType LogicalType
        {
            get
            {
                int logType;
                // An empty column maps to CeLogicalTypeUnknown instead of throwing.
                if (this.NodeRow["LogicalType"] == DBNull.Value) {
                    logType = (int)ZbmZdoEtLogicalType.CeLogicalTypeUnknown;
                } else {
                    logType = (int)this.NodeRow.LogicalType;
                }
                return (ZbmZdoEtLogicalType)logType;
            }
            set
            {
                this.NodeRow.LogicalType = (Byte)value;
            }
        }

        public string ModelId
        {
            // DBNull.ToString returns an empty string, so an empty column reads as "".
            get { return this.NodeRow["ModelId"].ToString() == null ? string.Empty : this.NodeRow["ModelId"].ToString(); }
            set { this.NodeRow.ModelId = value; }
        }

        public string ModelName
        {
            get { return this.NodeRow["ModelName"].ToString() == null ? string.Empty : this.NodeRow["ModelName"].ToString(); }
            set { this.NodeRow.ModelName = value; }
        }

        public UInt16 NetworkAddress
        {
            // A DBNull column reads as 0.
            get { return (UInt16)(this.NodeRow["NetworkAddress"] != DBNull.Value ? this.NodeRow.NetworkAddress : 0); }
            set { this.NodeRow.NetworkAddress = value; }
        }

        public ZNodeDescriptor NodeDescriptor
        {
            get { return (GetNodeDescriptorRows().Any()) ? new ZNodeDescriptor(GetNodeDescriptorRows()[0], Project) : null; }
        }

        public int NodeId
        {
            // A row not yet added to its table is Detached and reports -1 instead of its column
            // value.
            get { return (this.NodeRow.RowState == DataRowState.Detached) ? -1 : this.NodeRow.NodeId; }
        }

        public ZNodePowerDescriptor NodePowerDescriptor
        {
            get { return GetNodePowerDescriptorRows().Any() ? new ZNodePowerDescriptor(GetNodePowerDescriptorRows()[0], Project) : null; }
        }

        public ZigbeeProjectDataSet.NodeRow NodeRow { get; private set; }

        public int NodesId
        {
            get { return (this.NodeRow.RowState == DataRowState.Detached) ? -1 : this.NodeRow.NodesId; }
        }

        public OnLineType OnLine
        {
            get { return (OnLineType)this.NodeRow.OnLine; }
            // Only this setter raises PropertyChanged; the other setters write the row without
            // notifying listeners.
            set
            {
                this.NodeRow["OnLine"] = (short)value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("OnLine"));
                }
            }
        }

        public ZNetwork ParentNetwork
        {
            get
            {
                // Follows NodesId to the Nodes row, then that row's NetworkId to the network
                // lookup; returns null when no Nodes row matches.
                ZigbeeProjectDataSet.NodesRow nodesRow = Project.Nodes.FindByNodesId(this.NodesId);
                if (nodesRow != null)
                {
                    return Project.ZigbeeNetworks.FindByNetworkId(nodesRow.NetworkId);
                }
                return null;
            }
        }
        
        public string TagName
        {
            get { return this.NodeRow.TagName; }
            set { this.NodeRow.TagName = value; }
        }

        /// <summary>
        /// Static, so the two predicates are shared by every ZNode rather than allocated per
        /// lookup.
        /// </summary>
        private static Predicate<ZUnitType> unknownTypeMatch = (ZUnitType item) => item.ModelId == "Unknown";
        private static Predicate<ZUnitType> endDeviceTypeMatch = (ZUnitType item) => item.ModelId == "UENDDEVICE";

        public ZUnitType UnitType
        {
            get {

                ZUnitType result = null;
                // Prefers the Basic cluster of the first endpoint: the first entry whose ModelId
                // is a prefix of the reported model identifier wins, e.g. an identifier "ABC123"
                // matches an entry "ABC", so entry order matters when several prefixes match.
                if (EndPoints.Count > 0 && EndPoints[0].Clusters != null && EndPoints[0].Clusters.BasicCluster != null)
                {
                    result = ZUnitTypes.Items.Find((ZUnitType item) => EndPoints[0].Clusters.BasicCluster.AttributeModelIdentifier.StartsWith(item.ModelId));
                }
                else if (LogicalType == ZbmZdoEtLogicalType.CeLogicalTypeEndDevice)
                {
                    result = ZUnitTypes.Items.Find(endDeviceTypeMatch);
                }

                // Any case still unmatched falls back to the "Unknown" entry; the result stays
                // null only if that entry is absent.
                if (result == null)
                {
                    result = ZUnitTypes.Items.Find(unknownTypeMatch);
                }
                return result;
            }
        }

        /// <summary>
        /// The tag is saved before CopyRow because CopyRow overwrites every column not listed in
        /// skipColumns; NodeId and NodesId are skipped so this row keeps its identity and its
        /// network.
        /// </summary>
        public void CopyFromOtherNode(ZNode otherNode, bool keepTags)
        {
            string currentTagName = string.Empty;
            if (keepTags)
            {
                currentTagName = this.TagName;
            }
            string[] skipColumns = new string[] { "NodeId", "NodesId", "LogicalTypeString" };
            CopyRow(otherNode.NodeRow, this.NodeRow, skipColumns);
            // Each descriptor property re-queries its table; these calls rely on the rows
            // InitialiseDependencies created, since a null descriptor would throw here.
            this.NodeDescriptor.CopyFromOtherNode(otherNode);
            this.NodePowerDescriptor.CopyFromOtherNode(otherNode);
            this.ComplexDescriptor.CopyFromOtherNode(otherNode);
            // restore the node tag
            if (keepTags)
            {
                this.TagName = currentTagName;
            }
            EndPoints.CopyFromOtherNode(otherNode, keepTags);
        }

        /// <summary>
        /// Equality is by reference to the same DataRow, so two wrappers of one row are equal while
        /// two rows with identical values are not.
        /// </summary>
        public bool EqualsToNode(ZNode otherNode)
        {
            if (otherNode != null)
            {
                if (otherNode.NodeRow == this.NodeRow)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a new list, so adding to or removing from it leaves EndPoints unchanged.
        /// </summary>
        public List<ZEndPoint> GetAllEndpoints()
        {
            List<ZEndPoint> endpoints = new List<ZEndPoint>();
            foreach (ZEndPoint point in this.EndPoints)
            {
                endpoints.Add(point);
            }
            return endpoints;
        }

        /// <summary>
        /// Each Init step adds a row only when none exists, so calling this again adds no duplicate
        /// rows, though CreateAttributes runs again for each descriptor.
        /// </summary>
        internal void InitialiseDependencies()
        {            
            InitNodeDescriptor();
            InitNodePowerDescriptor();
            InitComplexDescriptor();
            InitEndpoints();
        }

        private static string DisplayIeeeAddress(UInt64 ieeeAddress)
        {
            if (ieeeAddress == 0)
            {
                return "Unknown";
            }
            else
            {
                // X16 pads to sixteen hex digits, which are split into eight pairs, e.g.
                // 0x00124B0001A2B3C4 becomes "00:12:4B:00:01:A2:B3:C4".
                string displayString = ieeeAddress.ToString("X16", CultureInfo.InvariantCulture);
                return (displayString.Substring(0, 2) + ":" +
                        displayString.Substring(2, 2) + ":" +
                        displayString.Substring(4, 2) + ":" +
                        displayString.Substring(6, 2) + ":" +
                        displayString.Substring(8, 2) + ":" +
                        displayString.Substring(10, 2) + ":" +
                        displayString.Substring(12, 2) + ":" +
                        displayString.Substring(14, 2));
            }
        }

        private DataRow[] GetComplexDescriptorRows()
        {
            // Filters the table by a DataTable filter expression built from the integer NodeId; a
            // detached node filters on -1.
            return this.Project.ComplexDescriptor.Select("NodeId = " + this.NodeId);
        }

        private DataRow[] GetEndpointsRows()
        {
            return this.Project.EndPoints.Select("NodeId = " + this.NodeId);
        }

        private DataRow[] GetNodeDescriptorRows()
        {
            return this.Project.NodeDescriptor.Select("NodeId = " + this.NodeId);
        }

        private DataRow[] GetNodePowerDescriptorRows()
        {
            return this.Project.NodePowerDescriptor.Select("NodeId = " + this.NodeId);
        }

        private void InitComplexDescriptor()
        {
            // A missing row is created first so the count check below can succeed for a new node.
            if (!GetComplexDescriptorRows().Any())
            {
                ZigbeeProjectDataSet.ComplexDescriptorRow descriptorRow = this.Project.ComplexDescriptor.NewComplexDescriptorRow();
                descriptorRow.NodeId = this.NodeId;
                this.Project.ComplexDescriptor.Rows.Add(descriptorRow);
            }
            // Attributes are created only when exactly one row matches; with duplicate rows
            // nothing is created.
            if (GetComplexDescriptorRows().Count() == 1)
            {
                this.ComplexDescriptor.CreateAttributes();
            }
        }

        /// <summary>
        /// Unlike the descriptor steps, this only adds the EndPoints row and creates no attributes.
        /// </summary>
        private void InitEndpoints()
        {
            if (!GetEndpointsRows().Any())
            {
                ZigbeeProjectDataSet.EndPointsRow endPointsRow = this.Project.EndPoints.NewEndPointsRow();
                endPointsRow.NodeId = this.NodeId;
                this.Project.EndPoints.Rows.Add(endPointsRow);
            }
        }

        private void InitNodeDescriptor()
        {
            if (!GetNodeDescriptorRows().Any())
            {
                ZigbeeProjectDataSet.NodeDescriptorRow descriptorRow = this.Project.NodeDescriptor.NewNodeDescriptorRow();
                descriptorRow.NodeId = this.NodeId;
                this.Project.NodeDescriptor.Rows.Add(descriptorRow);
            }
            if (GetNodeDescriptorRows().Count() == 1)
            {
                this.NodeDescriptor.CreateAttributes();
            }
        }

        private void InitNodePowerDescriptor()
        {
            if (!GetNodePowerDescriptorRows().Any())
            {
                ZigbeeProjectDataSet.NodePowerDescriptorRow powerDescriptorRow = this.Project.NodePowerDescriptor.NewNodePowerDescriptorRow();
                powerDescriptorRow.NodeId = this.NodeId;
                this.Project.NodePowerDescriptor.Rows.Add(powerDescriptorRow);
            }
            if (GetNodePowerDescriptorRows().Count() == 1)
            {
                this.NodePowerDescriptor.CreateAttributes();
            }
        }
    }
}
