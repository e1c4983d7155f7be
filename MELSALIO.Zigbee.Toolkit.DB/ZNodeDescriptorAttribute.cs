/*
 * Wraps one node descriptor attribute row of the project's typed dataset and exposes its key, name
 * and string value as properties that read and write the row directly. The Name and Value setters
 * wrap each assignment in BeginEdit and EndEdit, closing the edit in a finally block even when the
 * assignment throws. The owning node descriptor is kept only in the wrapper, and copy and delete
 * are internal to the assembly.
 */
using System;
using System.Data;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    public class ZNodeDescriptorAttribute : ZElementWrapper
    {
        readonly ZigbeeProjectDataSet.NodeDescriptorAttributeRow nodeDescriptorAttributeRow;
        ZNodeDescriptor parentNodeDescriptor;
        public ZNodeDescriptorAttribute(DataRow row, ZigbeeProjectDataSet project)
        {
            // A row from any other table fails this cast with InvalidCastException at
            // construction.
            this.nodeDescriptorAttributeRow = (ZigbeeProjectDataSet.NodeDescriptorAttributeRow)row;
            this.Project = project;
        }

        public string Name
        {
            get
            {
                return this.nodeDescriptorAttributeRow.Name;
            }
            set
            {
                this.nodeDescriptorAttributeRow.BeginEdit();
                try
                {
                    this.nodeDescriptorAttributeRow.Name = value;
                }
                finally
                {
                    this.nodeDescriptorAttributeRow.EndEdit();
                }
            }
        }
        /// <summary>
        /// Has no setter, and copying skips this column, so the key stays with the row.
        /// </summary>
        public int NodeDescriptorAttributeId
        {
            get
            {
                return this.nodeDescriptorAttributeRow.NodeDescriptorAttributeId;
            }
        }

        /// <summary>
        /// Setting this changes nothing in the row, so a new wrapper for the same row starts with
        /// null here.
        /// </summary>
        public ZNodeDescriptor ParentNodeDescriptor
        {
            get { return this.parentNodeDescriptor; }
            set { this.parentNodeDescriptor = value; }
        }
        public string Value
        {
            get
            {
                return this.nodeDescriptorAttributeRow.Value;
            }
            set
            {
                this.nodeDescriptorAttributeRow.BeginEdit();
                try
                {
                    this.nodeDescriptorAttributeRow.Value = value;
                }
                finally
                {
                    this.nodeDescriptorAttributeRow.EndEdit();
                }
            }
        }

        internal void CopyFromOtherNodeDescriptorAttribute(ZNodeDescriptorAttribute otherNodeDescriptorAttribute, bool keepTags)
        {
            // The target keeps its own values in these two columns, and every other column is
            // taken from the source row.
            var excludedColumns = new string[] {"NodeDescriptorAttributeId", "NodeDescriptorAttributesId"};

            this.CopyRow(otherNodeDescriptorAttribute.nodeDescriptorAttributeRow, this.nodeDescriptorAttributeRow, excludedColumns);
        }

        internal void Delete()
        {
            this.nodeDescriptorAttributeRow.Delete();
            // AcceptChanges commits every pending change in the table, not only this deletion, and
            // removes the deleted row from it.
            this.nodeDescriptorAttributeRow.Table.AcceptChanges();
        }
        /// <summary>
        /// Unlike the Value setter, this logs any failure from the assignment and returns normally,
        /// so its caller gets no exception.
        /// </summary>
        void SetData(string value)
        {
            try
            {
                nodeDescriptorAttributeRow.BeginEdit();
                this.nodeDescriptorAttributeRow.Value = value;
            }
            catch (Exception exp)
            {
                ZoolkitLogger.Log.Error("In setData: " + exp);
            }
            finally
            {
                nodeDescriptorAttributeRow.EndEdit();
            }
        }
    }
}
