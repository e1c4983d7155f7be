/*
 * Wraps one cluster attribute row of the project's typed dataset and exposes its key, attribute
 * id, name, raw value bytes and value type as properties that read and write the row directly.
 * Each setter wraps its assignment in BeginEdit and EndEdit, with EndEdit in a finally block so
 * the edit is closed even when the assignment throws. The owning cluster is kept only in the
 * wrapper, not in the row.
 */
using System;
using System.Data;
using System.Text;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    public class ZClusterAttribute : ZElementWrapper
    {
        readonly ZigbeeProjectDataSet.ClusterAttributeRow clusterAttributeRow;
        ZCluster parentCluster;
        public ZClusterAttribute(DataRow row, ZigbeeProjectDataSet project)
        {
            // The cast fails with InvalidCastException if the row comes from any other table, so a
            // bad row is rejected at construction rather than on first property access.
            this.clusterAttributeRow = (ZigbeeProjectDataSet.ClusterAttributeRow)row;
            this.Project = project;
        }

        /// <summary>
        /// Has no setter, and copying skips this column, so the row's own key keeps its value.
        /// </summary>
        public int ClusterAttributeId
        {
            get
            {
                return this.clusterAttributeRow.ClusterAttributeId;
            }
        }
        /// <summary>
        /// Decodes the raw bytes as UTF-8. Throws if ValueData is null.
        /// </summary>
        public string DataValueAsString
        {
            get
            {
                return Encoding.UTF8.GetString(this.ValueData, 0, this.ValueData.Length);
            }
        }
        /// <summary>
        /// Stored as ushort, so any attribute id from 0 to 65535 fits.
        /// </summary>
        public ushort Id
        {
            get
            {
                return this.clusterAttributeRow.Id;
            }
            set
            {
                clusterAttributeRow.BeginEdit();
                try
                {
                    this.clusterAttributeRow.Id = value;
                }
                finally
                {
                    clusterAttributeRow.EndEdit();
                }
            }
        }
        public string Name
        {
            get
            {
                return this.clusterAttributeRow.Name;
            }
            set
            {
                clusterAttributeRow.BeginEdit();
                try
                {
                    this.clusterAttributeRow.Name = value;
                }
                finally
                {
                    clusterAttributeRow.EndEdit();
                }
            }
        }
        /// <summary>
        /// Setting this changes nothing in the row, so a new wrapper for the same row starts with
        /// null here.
        /// </summary>
        public ZCluster ParentCluster
        {
            get { return this.parentCluster; }
            set { this.parentCluster = value; }
        }
        public byte[] ValueData
        {
            get
            {
                return this.clusterAttributeRow.ValueData;
            }
            set
            {
                SetData(value);
            }
        }
        /// <summary>
        /// The row stores the type as a byte, and the getter casts it back without checking, so a
        /// byte with no named member comes back as an unnamed enum value.
        /// </summary>
        public MELSALIO.Zigbee.Common.ZclEtDataType ValueType
        {
            get
            {
                return (MELSALIO.Zigbee.Common.ZclEtDataType)this.clusterAttributeRow.ValueType;
            }
            set
            {
                clusterAttributeRow.BeginEdit();
                try
                {
                    this.clusterAttributeRow.ValueType = (byte)value;
                }
                finally
                {
                    clusterAttributeRow.EndEdit();
                }
            }
        }

        internal void CopyFromOtherClusterAttribute(ZClusterAttribute otherClusterAttribute, bool keepTags)
        {
            // The target keeps its own values in these two columns, so only the attribute's data
            // is overwritten.
            var excludedColumns = new string[] {"ClusterAttributeId", "ClusterAttributesId"};

            this.CopyRow(otherClusterAttribute.clusterAttributeRow, this.clusterAttributeRow, excludedColumns);
        }

        internal void Delete()
        {
            this.clusterAttributeRow.Delete();
            // AcceptChanges commits every pending change in this table, not just this deletion,
            // and removes the row instead of leaving it marked Deleted.
            this.clusterAttributeRow.Table.AcceptChanges();
        }
        /// <summary>
        /// A failed write here is logged and then thrown on to the caller of ValueData.
        /// </summary>
        void SetData(byte[] value)
        {
            try
            {
                clusterAttributeRow.BeginEdit();
                this.clusterAttributeRow.ValueData = value;
            }
            catch (Exception exp)
            {
                ZoolkitLogger.Log.Error("In setData: " + exp);
                throw;
            }
            finally
            {
                clusterAttributeRow.EndEdit();
            }
        }
    }
}
