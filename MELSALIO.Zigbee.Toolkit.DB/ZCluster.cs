using System;
using System.Data;
using System.Linq;
using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.ZoolkitLogger;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    ///     ZCluster Contains a list of ClusterAttributes and controls access to them.
    /// </summary>
    public class ZCluster : ZElementWrapper
    {
        /// <summary>
        /// Cluster row this wrapper reads and writes; its ClusterId keys the related
        /// ClusterAttributes rows.
        /// </summary>
        private readonly ZigbeeProjectDataSet.ClusterRow clusterRow;

        private ZClusterAttributesCollection _clusterAttributes;
        private ZEndPoint _parentEndPoint;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ZCluster" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="project">The project.</param>
        public ZCluster(DataRow row, ZigbeeProjectDataSet project)
        {
            // The row must be a ClusterRow or the cast throws.
            clusterRow = (ZigbeeProjectDataSet.ClusterRow)row;
            Project = project;
            // The collection is created before InitClusterAttributes runs, so attribute access
            // works as soon as the constructor returns.
            ClusterAttributes = new ZClusterAttributesCollection {Project = project, ParentCluster = this};
            // Constructing a wrapper can add and commit a ClusterAttributes row to the project, so
            // it has side effects on the DataSet.
            InitClusterAttributes();
        }

        /// <summary>
        ///     Gets or sets the cluster attributes collection.
        /// </summary>
        /// <value>
        ///     The cluster attributes.
        /// </value>
        public ZClusterAttributesCollection ClusterAttributes
        {
            get { return _clusterAttributes; }
            set { _clusterAttributes = value; }
        }

        /// <summary>Gets the Id of this cluster.</summary>
        public int ClusterId
        {
            get { return clusterRow.ClusterId; }
        }

        /// <summary>Gets the name of the cluster.</summary>
        /// <value>The name of the cluster.</value>
        public string ClusterName
        {
            get { return clusterRow.ClusterName; }
            set
            {
                clusterRow.BeginEdit();
                try
                {
                    clusterRow.ClusterName = value;
                }
                finally
                {
                    clusterRow.EndEdit();
                }
            }
        }

        /// <summary>The Type of the cluster for the Cluster List Table. </summary>
        public ushort ClusterTypeId
        {
            get { return clusterRow.ClusterTypeId; }
            set
            {
                clusterRow.BeginEdit();
                try
                {
                    clusterRow.ClusterTypeId = value;
                }
                finally
                {
                    clusterRow.EndEdit();
                }
            }
        }

        /// <summary>Gets or sets the level.</summary>
        /// <value>The level.</value>
        public byte Level
        {
            get { return clusterRow.Level; }
            set
            {
                clusterRow.BeginEdit();
                try
                {
                    clusterRow.Level = value;
                }
                finally
                {
                    clusterRow.EndEdit();
                }
            }
        }

        /// <summary>Gets or sets the parent End Point.</summary>
        public ZEndPoint ParentEndPoint
        {
            get { return _parentEndPoint; }
            set { _parentEndPoint = value; }
        }

        /// <summary>Gets or sets the primary id.</summary>
        public ushort PrimId
        {
            get { return clusterRow.PrimId; }
            set
            {
                clusterRow.BeginEdit();
                try
                {
                    clusterRow.PrimId = value;
                }
                finally
                {
                    clusterRow.EndEdit();
                }
            }
        }

        /// <summary>The Secondary Identifier.</summary>
        public ushort SecId
        {
            get { return clusterRow.SecId; }
            set
            {
                clusterRow.BeginEdit();
                try
                {
                    clusterRow.SecId = value;
                }
                finally
                {
                    clusterRow.EndEdit();
                }
            }
        }


        /// <summary>Loads cluster from another 'donor cluster'.</summary>
        /// <param name="otherCluster">The other cluster.</param>
        /// <param name="keepTags">Keep Tags.</param>
        public void CopyFromOtherCluster(ZCluster otherCluster, bool keepTags)
        {
            // The identity columns are skipped so this row keeps its own ClusterId and its link to
            // its parent; every other column takes the donor's value.
            var excludedFields = new[] {"ClusterId", "ClustersId"};
            // The row is copied before the attributes, and keepTags is not used by this method.
            CopyRow(otherCluster.clusterRow, clusterRow, excludedFields);
            ClusterAttributes.CopyFromOtherCluster(otherCluster);
        }

        internal void Delete()
        {
            // AcceptChanges right after Delete removes the row from the table for good, so a later
            // RejectChanges cannot restore it.
            clusterRow.Delete();
            clusterRow.Table.AcceptChanges(); //Aceptando Cambios
        }

        private DataRow[] GetClusterAttributesRows()
        {
            // Filter text built from an int ClusterId, so no quoting is needed.
            return Project.ClusterAttributes.Select("ClusterId = " + ClusterId);
        }

        private void InitClusterAttributes()
        {
            var clusterAttributesRows = GetClusterAttributesRows();
            // Runs only when the cluster has no attributes row yet; an existing row is never
            // duplicated or replaced.
            if (clusterAttributesRows.Any()) return;
            ZigbeeProjectDataSet.ClusterAttributesRow clusterAttributesRow =
                Project.ClusterAttributes.NewClusterAttributesRow();
            clusterAttributesRow.ClusterId = ClusterId;
            Project.ClusterAttributes.Rows.Add(clusterAttributesRow);
            // Committing at once marks the new row Unchanged, so it does not show up as a pending
            // insert.
            Project.ClusterAttributes.AcceptChanges();
        }
    }
}
