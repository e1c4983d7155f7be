using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// Makes it easier to work with NodeDescriptor.NodeDescriptorAttributes, NodeDescriptor.NodeDescriptorAttribute
    /// </summary>
    public class ZNodeDescriptorAttributesCollection : ZElementWrapper, IEnumerable<ZNodeDescriptorAttribute>
    {
        /// <summary>
        /// Cache of wrappers, one per database row, so the indexer returns a stable instance. Both
        /// IndexOf overloads and Add rely on that identity.
        /// </summary>
        private readonly List<ZNodeDescriptorAttribute> items = new List<ZNodeDescriptorAttribute>();

        private readonly object threadLock = new object();
        private ZNodeDescriptor parentNodeDescriptor;


        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get
            {
                lock (threadLock)
                    return this.Project.NodeDescriptorAttribute.Select("NodeDescriptorAttributesId = " + this.NodeDescriptorAttributesId).Count();
            }
        }

        /// <summary>
        /// Gets the id of the node descriptor attributes.
        /// </summary>
        /// <value>The node descriptor attributes id.</value>
        public int NodeDescriptorAttributesId
        {
            get
            {
                ZigbeeProjectDataSet.NodeDescriptorAttributesRow[] rows;
                lock (threadLock)
                {
                    // The filter concatenates the node descriptor id. Only the first matching
                    // NodeDescriptorAttributes row is used. When none exists, the result is -1.
                    rows = (ZigbeeProjectDataSet.NodeDescriptorAttributesRow[])this.Project.NodeDescriptorAttributes.Select("NodeDescriptorId = " + this.ParentNodeDescriptor.NodeDescriptorId);
                    return rows.Any() ? rows[0].NodeDescriptorAttributesId : -1;
                }
            }
        }

        /// <summary>
        /// Gets or sets the parent node descriptor.
        /// </summary>
        /// <value>The parent node descriptor.</value>
        public ZNodeDescriptor ParentNodeDescriptor
        {
            get { return this.parentNodeDescriptor; }
            set { this.parentNodeDescriptor = value; }
        }

        /// <summary>
        /// Gets the <see cref="ZNodeDescriptorAttribute"/> at the specified index.
        /// </summary>
        /// <value></value>
        public ZNodeDescriptorAttribute this[int i]
        {
            get
            {
                ZigbeeProjectDataSet.NodeDescriptorAttributeRow[] rows;
                ZNodeDescriptorAttribute item;
                lock (threadLock)
                {
                    // Re-queried on every access, so indexes follow the current table order. An
                    // index at or beyond the count returns null.
                    rows = (ZigbeeProjectDataSet.NodeDescriptorAttributeRow[])this.Project.NodeDescriptorAttribute.Select("NodeDescriptorAttributesId = " + this.NodeDescriptorAttributesId);
                    if (i >= rows.Count())
                        return null;
                    item = GetExistingNodeDescriptorAttributeItemByRow(rows[i]);
                    if (item != null)
                        return item;
                    item = new ZNodeDescriptorAttribute(rows[i], this.Project);
                    items.Add(item);
                    return item;
                }
            }
        }

        /// <summary>
        /// Adds the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public ZNodeDescriptorAttribute Add(string name, string value)
        {
            lock (threadLock)
            {
                // Add works as an upsert keyed by name. A new row is created only when no
                // attribute with this name exists.
                if (IndexOf(name) == -1)
                {
                    var resRow = this.Project.NodeDescriptorAttribute.NewNodeDescriptorAttributeRow();
                    resRow.Name = name;
                    resRow.Value = value;
                    resRow.NodeDescriptorAttributesId = NodeDescriptorAttributesId;

                    this.Project.NodeDescriptorAttribute.Rows.Add(resRow);
                    // Commits every pending change in the NodeDescriptorAttribute table, not only
                    // this row.
                    this.Project.NodeDescriptorAttribute.AcceptChanges();
                    var item = new ZNodeDescriptorAttribute(resRow, this.Project) { ParentNodeDescriptor = this.ParentNodeDescriptor };
                    items.Add(item);
                    return item;
                }
                // For an existing name, only the value is overwritten and the existing wrapper is
                // returned. IndexOf scans the rows again on each call.
                this[IndexOf(name)].Value = value;
                return this[IndexOf(name)];
            }
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            lock (threadLock)
            {
                // Descending order keeps the remaining indexes valid while rows are deleted.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    this[i].Delete();
                }
                // Emptied after deletion, so a cached wrapper is never returned for a deleted row.
                items.Clear();
            }
        }

        /// <summary>
        /// Copies values from another node descriptor.
        /// </summary>
        /// <param name="otherNodeDescriptor">The other node descriptor.</param>
        public void CopyFromOtherNodeDescriptor(ZNodeDescriptor otherNodeDescriptor)
        {
            lock (threadLock)
            {
                // The target is emptied first. Add then creates one attribute per distinct source
                // name.
                Clear();
                foreach (var otherNodeDescriptorAttribute in otherNodeDescriptor.NodeDescriptorAttributes)
                {
                    // When the source holds duplicate names, they collapse into one attribute.
                    // Each later copy overwrites the earlier value and is copied again onto the
                    // same item.
                    var nodeDescriptorAttribute = Add(otherNodeDescriptorAttribute.Name, otherNodeDescriptorAttribute.Value);
                    nodeDescriptorAttribute.CopyFromOtherNodeDescriptorAttribute(otherNodeDescriptorAttribute, true);
                }
            }
        }

        /// <summary>
        /// Gets the attribute by its node descriptor attribute id.
        /// </summary>
        /// <param name="attributeId">The attribute id.</param>
        /// <returns></returns>
        public ZNodeDescriptorAttribute GetAttributeById(ushort attributeId)
        {
            // Compares against NodeDescriptorAttributeId, the database row id, widened from the
            // ushort argument. The first match in row order is returned. The lock is reentrant, so
            // the nested Count and indexer calls do not block.
            lock (threadLock)
                for (int i = 0; i < Count; i++)
                {
                    var attr = this[i];
                    if (attr.NodeDescriptorAttributeId == attributeId)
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
        public IEnumerator<ZNodeDescriptorAttribute> GetEnumerator()
        {
            // A snapshot is taken before yielding, so the caller may modify the collection inside
            // a foreach. Rows removed between Count and the indexer show up as null entries.
            var list = new List<ZNodeDescriptorAttribute>();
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
        /// Searches for the specified NodeDescriptorAttribute object and returns the zero-based index of the first occurrence within the entire collection.
        /// </summary>
        /// <param name="ep">The NodeDescriptorAttribute object to locate in the collection.</param>
        /// <returns>
        /// The zero-based index of the first occurrence of ep within this collection, if found; otherwise, -1.
        /// </returns>
        public int IndexOf(ZNodeDescriptorAttribute ep)
        {
            lock (threadLock)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // Reference equality. It relies on the indexer handing back cached instances.
                    if (this[i] == ep)
                        return i;
                }
                return -1;
            }
        }

        /// <summary>
        /// Returns the zero-based index of the first attribute with the specified name.
        /// </summary>
        /// <param name="attributeName">The attribute name.</param>
        /// <returns>The index if found; otherwise, -1.</returns>
        public int IndexOf(string attributeName)
        {
            lock (threadLock)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // string.Equals(string) is an ordinal, case-sensitive match. The first
                    // attribute with the name wins.
                    if (this[i].Name.Equals(attributeName))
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
        /// Gets the existing node descriptor attribute item by row.
        /// </summary>
        /// <param name="nodeDescriptorAttributeRow">The node descriptor attribute row.</param>
        /// <returns></returns>
        private ZNodeDescriptorAttribute GetExistingNodeDescriptorAttributeItemByRow(ZigbeeProjectDataSet.NodeDescriptorAttributeRow nodeDescriptorAttributeRow)
        {
            lock (threadLock)
            {
                // Looked up by database row id, not by row reference.
                return items.FirstOrDefault(nodeDescriptorAttribute => nodeDescriptorAttribute.NodeDescriptorAttributeId == nodeDescriptorAttributeRow.NodeDescriptorAttributeId);
            }
        }
    }
}
