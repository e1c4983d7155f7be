/*
 * Wraps one node descriptor row of the project data set and manages its attributes through two
 * linked tables. Each descriptor has a NodeDescriptorAttributes row, found by NodeDescriptorId,
 * and that row's NodeDescriptorAttributesId links it to the name/value NodeDescriptorAttribute
 * rows. The constructor makes sure the parent attributes row exists. CreateAttributes then seeds
 * the named attributes, and CopyFromOtherNode copies values across by matching names.
 */
using System;
using System.Data;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    public class ZNodeDescriptor : ZElementWrapper
    {
        private readonly ZigbeeProjectDataSet.NodeDescriptorRow nodeDescriptorRow;
        private ZNodeDescriptorAttributesCollection nodeDescriptorAttributes;

        /// <summary>
        /// The row must be a NodeDescriptorRow or the cast throws. The collection is built before
        /// InitNodeDescriptorAttributes so it is ready once the attributes row exists.
        /// </summary>
        internal ZNodeDescriptor(DataRow row, ZigbeeProjectDataSet project)
        {
            nodeDescriptorRow = (ZigbeeProjectDataSet.NodeDescriptorRow)row;
            Project = project;
            NodeDescriptorAttributes = new ZNodeDescriptorAttributesCollection()
                                           {
                                               Project = project,
                                               ParentNodeDescriptor = this };

            InitNodeDescriptorAttributes();
        }

        public ZNodeDescriptorAttributesCollection NodeDescriptorAttributes
        {
            get { return nodeDescriptorAttributes; }
            set { nodeDescriptorAttributes = value; }
        }

        /// <summary>
        /// Reads the first attributes row matched by NodeDescriptorId and ignores any others. With
        /// no such row, indexing [0] throws, so this depends on the constructor having created it.
        /// </summary>
        public int NodeDescriptorAttributesId
        {
            get
            {
                return
                    ((ZigbeeProjectDataSet.NodeDescriptorAttributesRow)this.GetNodeDescriptorAttributesRows()[0]).
                        NodeDescriptorAttributesId;
            }
        }

        public int NodeDescriptorId
        {
            get { return nodeDescriptorRow.NodeDescriptorId; }
        }

        /// <summary>
        /// Only names present on both nodes are copied. Attributes missing on the other node keep
        /// their value, and extra ones on the other node are ignored.
        /// </summary>
        public void CopyFromOtherNode(ZNode otherNode)
        {
            ZigbeeProjectDataSet.NodeDescriptorAttributeRow[] rows = (ZigbeeProjectDataSet.NodeDescriptorAttributeRow[])GetNodeDescriptorAttributeRows();
            ZigbeeProjectDataSet.NodeDescriptorAttributeRow[] otherRows = (ZigbeeProjectDataSet.NodeDescriptorAttributeRow[])otherNode.NodeDescriptor.GetNodeDescriptorAttributeRows();

            foreach (ZigbeeProjectDataSet.NodeDescriptorAttributeRow row in rows)
            {
                ZigbeeProjectDataSet.NodeDescriptorAttributeRow otherRow = FindRowByName(otherRows, row.Name);
                if (otherRow != null)
                {
                    row.BeginEdit();
                    try
                    {
                        row.Value = otherRow.Value;
                    }
                    finally
                    {
                        // Runs in finally so the row's edit is always closed, even if assigning
                        // Value throws.
                        row.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Unlike InitNodeDescriptorAttributes, this adds the parent row without AcceptChanges, so
        /// it stays in the Added state.
        /// </summary>
        internal void CreateAttributes()
        {
            if (!GetNodeDescriptorAttributesRows().Any())
            {
                var newAttributesRow = Project.NodeDescriptorAttributes.NewNodeDescriptorAttributesRow();
                newAttributesRow.NodeDescriptorId = NodeDescriptorId;
                Project.NodeDescriptorAttributes.Rows.Add(newAttributesRow);
            }

            // Seeds only when there is exactly one parent row and it has no attributes yet, so
            // repeated calls do not create duplicate names.
            if (GetNodeDescriptorAttributesRows().Count() == 1 && !this.GetNodeDescriptorAttributeRows().Any())
            {
                AddNodeDescriptorAttribute("LogicalType", string.Empty);
                AddNodeDescriptorAttribute("ComplexDescriptorAvailable", string.Empty);
                AddNodeDescriptorAttribute("UserDescriptorAvailable", string.Empty);
                AddNodeDescriptorAttribute("APSFlags", string.Empty);
                AddNodeDescriptorAttribute("FrequencyBand", string.Empty);
                AddNodeDescriptorAttribute("MACCapabilityFlags", string.Empty);
                AddNodeDescriptorAttribute("ManufacturerCode", string.Empty);
                AddNodeDescriptorAttribute("MaximumBufferSize", string.Empty);
                AddNodeDescriptorAttribute("MaximumIncomingTransferSize", string.Empty);
                AddNodeDescriptorAttribute("ServerMask", string.Empty);
                AddNodeDescriptorAttribute("MaximumOutgoingTransferSize", string.Empty);
                AddNodeDescriptorAttribute("DescriptorCapabilityField", string.Empty);                
            }
        }

        private static ZigbeeProjectDataSet.NodeDescriptorAttributeRow FindRowByName(
            ZigbeeProjectDataSet.NodeDescriptorAttributeRow[] otherRows, string fieldName)
        {
            // Returns null when no name matches; if a name occurs twice, the first row wins.
            return otherRows.FirstOrDefault(row => row.Name == fieldName);
        }

        private void AddNodeDescriptorAttribute(string name, string value)
        {
            NodeDescriptorAttributes.Add(name, value);
        }

        private DataRow[] GetNodeDescriptorAttributeRows()
        {
            // Builds a Select filter such as "NodeDescriptorAttributesId = 5". It goes through the
            // property, so it throws if no parent row exists.
            return Project.NodeDescriptorAttribute.Select("NodeDescriptorAttributesId = " + NodeDescriptorAttributesId);
        }

        private DataRow[] GetNodeDescriptorAttributesRows()
        {
            // Filter such as "NodeDescriptorId = 3"; the result is empty when no attributes row
            // exists yet.
            return Project.NodeDescriptorAttributes.Select("NodeDescriptorId = " + NodeDescriptorId);
        }

        private void InitNodeDescriptorAttributes()
        {
            if (!this.GetNodeDescriptorAttributesRows().Any())
            {
                var newAttributesRow = Project.NodeDescriptorAttributes.NewNodeDescriptorAttributesRow();
                newAttributesRow.NodeDescriptorId = NodeDescriptorId;
                Project.NodeDescriptorAttributes.Rows.Add(newAttributesRow);
                // AcceptChanges applies to the whole NodeDescriptorAttributes table, so every
                // pending change in it is committed, not only the new row.
                Project.NodeDescriptorAttributes.AcceptChanges();
            }
        }
    }
}
