using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// Makes it easier to work with Cluster.ClusterAttributes, Cluster.ClusterAttribute
    /// </summary>
    public class ZClusterAttributesCollection : ZElementWrapper, IEnumerable<ZClusterAttribute>
    {
        /// <summary>
        /// Cache of wrappers, one per database row, so the indexer returns the same instance for a
        /// row each time. IndexOf compares by reference and depends on this. Only Clear empties it.
        /// </summary>
        private readonly List<ZClusterAttribute> items = new List<ZClusterAttribute>();
        private readonly object threadLock = new object();
        private ZCluster parentCluster;

        /// <summary>
        /// Gets the id of the cluster attributes.
        /// </summary>
        /// <value>The cluster attributes id.</value>
        public int ClusterAttributesId
        {
            get
            {
                ZigbeeProjectDataSet.ClusterAttributesRow[] rows;
                lock (threadLock)
                {
                    // The Select filter is built by concatenating the cluster id. When several
                    // ClusterAttributes rows match, only the first is used. When none match, the
                    // result is -1.
                    rows = (ZigbeeProjectDataSet.ClusterAttributesRow[])this.Project.ClusterAttributes.Select("ClusterId = " + this.ParentCluster.ClusterId);
                    return rows.Any() ? rows[0].ClusterAttributesId : -1;
                }
            }
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get
            {
                lock (threadLock)
                    return this.Project.ClusterAttribute.Select("ClusterAttributesId = " + ClusterAttributesId).Count();
            }
        }

        /// <summary>
        /// Gets or sets the parent cluster.
        /// </summary>
        /// <value>The parent cluster.</value>
        public ZCluster ParentCluster
        {
            get { return this.parentCluster; }
            set { this.parentCluster = value; }
        }

        /// <summary>
        /// Gets the <see cref="ZClusterAttribute"/> at the specified index.
        /// </summary>
        /// <value></value>
        public ZClusterAttribute this[int i]
        {
            get
            {
                ZigbeeProjectDataSet.ClusterAttributeRow[] rows;
                ZClusterAttribute item;
                lock (threadLock)
                {
                    // The query is re-run on every access, so an index is only meaningful while
                    // the table is unchanged. An index at or beyond the row count returns null
                    // instead of throwing.
                    rows = (ZigbeeProjectDataSet.ClusterAttributeRow[])this.Project.ClusterAttribute.Select("ClusterAttributesId = " + this.ClusterAttributesId);
                    if (i >= rows.Count())
                        return null;
                    // Reuse the cached wrapper when one exists for this row, so callers holding an
                    // item keep seeing the same object.
                    item = GetExistingClusterAttributeItemByRow(rows[i]);
                    if (item != null)
                        return item;
                    item = new ZClusterAttribute(rows[i], this.Project) { ParentCluster = this.ParentCluster };
                    items.Add(item);
                    return item;
                }
            }
        }

        /// <summary>
        /// Adds this instance.
        /// </summary>
        /// <returns></returns>
        public ZClusterAttribute Add()
        {
            lock (threadLock)
            {
                var resRow = this.Project.ClusterAttribute.NewClusterAttributeRow();
                resRow.ClusterAttributesId = ClusterAttributesId;
                this.Project.ClusterAttribute.Rows.Add(resRow);
                // AcceptChanges commits every pending change in the ClusterAttribute table, not
                // only the new row.
                this.Project.ClusterAttribute.AcceptChanges();
                var item = new ZClusterAttribute(resRow, this.Project) { ParentCluster = this.ParentCluster };
                items.Add(item);
                return item;
            }
        }

        /// <summary>
        /// Copies values from another cluster.
        /// </summary>
        /// <param name="otherCluster">The other cluster.</param>
        public void CopyFromOtherCluster(ZCluster otherCluster)
        {
            lock (threadLock)
            {
                // Existing attributes are removed first, so the result holds only the copied ones.
                Clear();
                foreach (var otherClusterAttribute in otherCluster.ClusterAttributes)
                {
                    var clusterAttribute = Add();
                    clusterAttribute.CopyFromOtherClusterAttribute(otherClusterAttribute, true);
                }
            }
        }

        /// <summary>
        /// Gets the attribute by zigbee id.
        /// This is not the same as ZClusterAttribute.ClusterAttributeId, which is the database attribute id.
        /// </summary>
        /// <param name="attributeId">The attribute id.</param>
        /// <returns></returns>
        public ZClusterAttribute GetAttributeById(ushort attributeId)
        {
            // Monitor locks are reentrant, so Count and the indexer can take the same lock again
            // here. Id is the Zigbee attribute id. The first match in row order wins.
            lock (threadLock)
                for (int i = 0; i < Count; i++)
                {
                    var attr = this[i];
                    if (attr.Id == attributeId)
                        return attr;
                }
            return null;
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<ZClusterAttribute> GetEnumerator()
        {
            // All items are collected into a list before the first yield. A caller can then add or
            // clear during a foreach without disturbing the iteration. Count and the indexer lock
            // separately here, so rows removed in between can put null entries in the list.
            var list = new List<ZClusterAttribute>();
            for (int i = 0; i < Count; i++)
            {
                list.Add(this[i]);
            }
            foreach (var item in list)
            {
                yield return item;
            }
        }

        /// <summary>
        /// Searches for the specified ClusterAttribute object and returns the zero-based index of the first occurrence within the entire collection.
        /// </summary>
        /// <param name="ep">The ClusterAttribute object to locate in the collection.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of ep within this collection, if found; otherwise, -1.
        /// </returns>
        public int IndexOf(ZClusterAttribute ep)
        {
            lock (threadLock)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // Reference comparison. It finds an item only if it came from this
                    // collection's cache.
                    if (this[i] == ep)
                        return i;
                }
                return -1;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        private void Clear()
        {
            lock (threadLock)
            {
                // Walks from the last index down, so deleting a row does not shift the indexes
                // still to be visited.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    this[i].Delete();
                }
                // Dropped after the rows are deleted, so no stale wrapper is served for a row id.
                items.Clear();
            }
        }

        /// <summary>
        /// Gets the existing cluster attribute item by row.
        /// </summary>
        /// <param name="clusterAttributeRow">The cluster attribute row.</param>
        /// <returns></returns>
        private ZClusterAttribute GetExistingClusterAttributeItemByRow(ZigbeeProjectDataSet.ClusterAttributeRow clusterAttributeRow)
        {
            lock (threadLock)
            {
                // Matched by database row id, not by row reference.
                return items.FirstOrDefault(clusterAttribute => clusterAttribute.ClusterAttributeId == clusterAttributeRow.ClusterAttributeId);
            }
        }
    }
}
