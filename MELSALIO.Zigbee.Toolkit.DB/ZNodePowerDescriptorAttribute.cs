/*
 * Wraps a typed NodePowerDescriptorAttribute row from the project data set so that callers read
 * and write an attribute's name and value as properties. The setters write straight into the row,
 * inside BeginEdit/EndEdit. The parent power descriptor reference is held only in memory, not in
 * the row.
 */
using System;
using System.Data;


namespace MELSALIO.Zigbee.Toolkit.DB
{
    public class ZNodePowerDescriptorAttribute : ZElementWrapper
    {
        private readonly ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow nodePowerDescriptorAttributeRow;
        private ZNodePowerDescriptor parentNodePowerDescriptor;

        public ZNodePowerDescriptorAttribute(DataRow row, ZigbeeProjectDataSet project)
        {
            // The cast throws InvalidCastException if the row comes from a different table type.
            nodePowerDescriptorAttributeRow = (ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow)row;
            Project = project;
        }

        public string Name
        {
            get => nodePowerDescriptorAttributeRow.Name;
            set
            {
                nodePowerDescriptorAttributeRow.BeginEdit();
                try
                {
                    nodePowerDescriptorAttributeRow.Name = value;
                }
                finally
                {
                    // EndEdit sits in finally so the row always leaves edit mode, even if the
                    // assignment throws.
                    nodePowerDescriptorAttributeRow.EndEdit();
                }
            }
        }
        public int NodePowerDescriptorAttributeId => nodePowerDescriptorAttributeRow.NodePowerDescriptorAttributeId;
        public ZNodePowerDescriptor ParentNodePowerDescriptor
        {
            get => parentNodePowerDescriptor;
            set => parentNodePowerDescriptor = value;
        }
        public string Value
        {
            get => nodePowerDescriptorAttributeRow.Value;
            set
            {
                nodePowerDescriptorAttributeRow.BeginEdit();
                try
                {
                    nodePowerDescriptorAttributeRow.Value = value;
                }
                finally
                {
                    nodePowerDescriptorAttributeRow.EndEdit();
                }
            }
        }

        internal void CopyFromOtherNodePowerDescriptorAttribute(ZNodePowerDescriptorAttribute otherNodePowerDescriptorAttribute, bool keepTags)
        {
            // Both id columns are skipped, so the target row keeps its own identity values while
            // every other column is copied over.
            string[] ignoreFields = { "NodePowerDescriptorAttributeId", "NodePowerDescriptorAttributesId" };
            CopyRow(otherNodePowerDescriptorAttribute.nodePowerDescriptorAttributeRow, nodePowerDescriptorAttributeRow, ignoreFields);
        }

        internal void Delete()
        {
            nodePowerDescriptorAttributeRow.Delete();
            // AcceptChanges detaches the deleted row at once. It also accepts every other pending
            // change in the same table.
            nodePowerDescriptorAttributeRow.Table.AcceptChanges();
        }
        /// <summary>
        /// Unlike the Value setter, this logs any failure and swallows it, so callers never see the
        /// exception.
        /// </summary>
        private void SetData(string value)
        {
            try
            {
                nodePowerDescriptorAttributeRow.BeginEdit();
                nodePowerDescriptorAttributeRow.Value = value;
            }
            catch (Exception ex)
            {
                ZoolkitLogger.Log.Error("In setData: " + ex);
            }
            finally
            {
                nodePowerDescriptorAttributeRow.EndEdit();
            }
        }
    }
}
