using System;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// Wraps the attribute rows whose NodePowerDescriptorAttributesId matches the parent's
    /// attributes record. The items list caches one wrapper per row, so indexing the same row twice
    /// returns the same instance.
    /// </summary>
    public class ZNodePowerDescriptorAttributesCollection : ZElementWrapper, System.Collections.Generic.IEnumerable<ZNodePowerDescriptorAttribute>
    {
        /// <summary>
        /// Parent NODE PWR DESC.
        /// </summary>
        private ZNodePowerDescriptor parentNodePowerDescriptor;

        /// <summary>
        /// Thread safe items.
        /// </summary>
        readonly System.Collections.Generic.List<ZNodePowerDescriptorAttribute> items = new System.Collections.Generic.List<ZNodePowerDescriptorAttribute>();

        /// <summary>
        /// Thread safe items lock.
        /// </summary>
        /// <value>The thread lock.</value>
        readonly object threadLock = new object();

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get
            {
                lock (threadLock)
                {
                    // Counts table rows on every call rather than the cached items, so rows added
                    // to the table elsewhere are included. ParentNodePowerDescriptor must be set
                    // before this is read.
                    return Project.NodePowerDescriptorAttribute.Select("NodePowerDescriptorAttributesId = " + this.NodePowerDescriptorAttributesId).Count();
                }
            }
        }

        /// <summary>
        /// Gets the NODE PWR DESC attributes ID.
        /// </summary>
        /// <value>The NODE PWR DESC attributes ID.</value>
        public int NodePowerDescriptorAttributesId
        {
            get
            {
                lock (threadLock)
                {
                    var nodePowerDescriptorAttributesRows = (ZigbeeProjectDataSet.NodePowerDescriptorAttributesRow[])Project.NodePowerDescriptorAttributes.Select("NodePowerDescriptorId = " + this.ParentNodePowerDescriptor.NodePowerDescriptorId);
                    // Uses the first matching attributes record. With no record it yields -1, and
                    // the Select on -1 then matches no rows, so Count is 0.
                    return nodePowerDescriptorAttributesRows.Any() ? nodePowerDescriptorAttributesRows[0].NodePowerDescriptorAttributesId : -1;

                }
            }

        }

        /// <summary>
        /// Gets or sets the NODE PWR DESC .
        /// </summary>
        /// <value>The NODE PWR DESC .</value>
        public ZNodePowerDescriptor ParentNodePowerDescriptor
        {
            get
            {
                return this.parentNodePowerDescriptor;
            }

            set
            {
                this.parentNodePowerDescriptor = value;
            }
        }

        /// <summary>
        /// Gets NODE PWR DESC attribute item at a given index.
        /// </summary>
        /// <value>The NODE PWR DESC attribute item at a given index.</value>
        public ZNodePowerDescriptorAttribute this[int i]
        {
            get
            {
                lock (threadLock)
                {
                    // Get reference to attribute physical table rows.
                    var nodePowerDescriptorAttributeRows = (ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow[])Project.NodePowerDescriptorAttribute.Select("NodePowerDescriptorAttributesId = " + NodePowerDescriptorAttributesId);

                    // Check for an out of bounds index.
                    if (i >= nodePowerDescriptorAttributeRows.Count())
                    {
                        return null;
                    }

                    // Check if a row already has ZNodePowerDescriptorAttribute wrapper instance created.
                    var nodePowerDescriptorAttribute = GetExistingNodePowerDescriptorAttributeItemByRow(nodePowerDescriptorAttributeRows[i]);

                    // If aready created return existing reference.
                    if (nodePowerDescriptorAttribute != null)
                    {
                        return nodePowerDescriptorAttribute;
                    }

                    // Otherwise create a new reference and put into existing items.
                    nodePowerDescriptorAttribute = new ZNodePowerDescriptorAttribute(nodePowerDescriptorAttributeRows[i], Project);
                    items.Add(nodePowerDescriptorAttribute);
                    return nodePowerDescriptorAttribute;
                }
            }
        }

        /// <summary>
        /// Adds NODE PWR DESC attribute.
        /// </summary>
        /// <param name="name">attribute name.</param>
        /// <param name="value">value.</param>
        /// <returns>ZNodePowerDescriptorAttribute</returns>
        public ZNodePowerDescriptorAttribute Add(string name, string value)
        {
            lock (threadLock)
            {
                // Add behaves as an upsert: an existing name only has its value replaced and no
                // second row is created.
                if (this.IndexOf(name) == -1)
                {
                    var nodePowerDescriptorAttributeRow = Project.NodePowerDescriptorAttribute.NewNodePowerDescriptorAttributeRow();
                    nodePowerDescriptorAttributeRow.Name = name;
                    nodePowerDescriptorAttributeRow.Value = value;
                    nodePowerDescriptorAttributeRow.NodePowerDescriptorAttributesId = this.NodePowerDescriptorAttributesId;
                    Project.NodePowerDescriptorAttribute.Rows.Add(nodePowerDescriptorAttributeRow);
                    // Commits the new row at once, so it is stored as Unchanged rather than Added.
                    Project.NodePowerDescriptorAttribute.AcceptChanges();
                    var nodePowerDescriptorAttribute = new ZNodePowerDescriptorAttribute(nodePowerDescriptorAttributeRow, Project) { ParentNodePowerDescriptor = ParentNodePowerDescriptor };
                    items.Add(nodePowerDescriptorAttribute);
                    return nodePowerDescriptorAttribute;
                }

                // The lock is re-entrant on the same thread, so the nested IndexOf and indexer
                // calls do not deadlock.
                this[IndexOf(name)].Value = value;
                return this[IndexOf(name)];

            }
        }

        /// <summary>
        /// Copies object from other NODE PWR DESC attributes.
        /// </summary>
        /// <param name="otherNodePowerDescriptor">The other NODE PWR DESC.</param>
        public void CopyFromOtherNodePowerDescriptor(ZNodePowerDescriptor otherNodePowerDescriptor)
        {
            lock (threadLock)
            {
                // Clearing first makes the copy replace the current attributes instead of merging
                // into them.
                Clear();
                foreach (var nodePowerDescriptorAttribute in otherNodePowerDescriptor.NodePowerDescriptorAttributes)
                {
                    // Because Add upserts by name, source attributes that share a name end up as
                    // one row holding the last value.
                    var newNodePowerDescriptorAttribute = this.Add(nodePowerDescriptorAttribute.Name, nodePowerDescriptorAttribute.Value);
                    newNodePowerDescriptorAttribute.CopyFromOtherNodePowerDescriptorAttribute(nodePowerDescriptorAttribute, true);
                }
            }
        }

        /// <summary>
        /// Gets NODE PWR DESC attribute item searching by its attribute id.
        /// </summary>
        /// <param name="attributeId">NODE PWR DESC attribute id.</param>
        /// <returns>ZNodePowerDescriptorAttribute</returns>
        public ZNodePowerDescriptorAttribute GetAttributeById(ushort attributeId)
        {
            lock (threadLock)
            {
                // Each pass re-runs the table Select through both Count and the indexer, so the
                // search costs grow with the square of the attribute count.
                for (int i = 0; i < this.Count; i++)
                {
                    var nodePowerDescriptorAttribute = this[i];
                    if (nodePowerDescriptorAttribute.NodePowerDescriptorAttributeId == attributeId)
                    {
                        return nodePowerDescriptorAttribute;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets enumerator for the NODE PWR DESC attributes collection.
        /// </summary>
        /// <returns>Gets the attributes of a NODE PWR DESC.</returns>
        public System.Collections.Generic.IEnumerator<ZNodePowerDescriptorAttribute> GetEnumerator()
        {
            // The snapshot is built lazily on the first MoveNext. Count and this[i] each take the
            // lock on their own, and no lock is held while the caller's loop body runs.
            var nodePowerDescriptorAttributes = new System.Collections.Generic.List<ZNodePowerDescriptorAttribute>(); // we shouldn't lock during the enumeration so create a local list

            for (int i = 0; i < Count; i++)
            {
                nodePowerDescriptorAttributes.Add(this[i]);
            }

            foreach (var nodePowerDescriptorAttribute in nodePowerDescriptorAttributes)
            {
                yield return nodePowerDescriptorAttribute;
            }
        }

        /// <summary>
        /// Finds the index of a NODE PWR DESC attribute item.
        /// </summary>
        /// <param name="ep">The NODE PWR DESC attribute item.</param>
        /// <returns>System.Int32.</returns>
        public int IndexOf(ZNodePowerDescriptorAttribute ep)
        {
            lock (threadLock)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i] == ep)
                    {
                        return i;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Finds the index of a NODE PWR DESC attribute searching by its name.
        /// </summary>
        /// <param name="attributeName">NODE PWR DESC attribute name.</param>
        /// <returns>System.Int32.</returns>
        public int IndexOf(string attributeName)
        {
            lock (threadLock)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // string.Equals is ordinal and case-sensitive. A null name never matches.
                    if (this[i].Name.Equals(attributeName))
                    {
                        return i;
                    }
                }

                return -1;
            }
        }

        /// <summary>
        /// Gets enumerator for the NODE PWR DESC attributes collection.
        /// </summary>
        /// <returns>Gets the attributes of a NODE PWR DESC.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Clears NODE PWR DESC attributes from its collection and also clears the physical tables for the NODE PWR DESC attributes.
        /// </summary>
        private void Clear()
        {
            lock (threadLock)
            {
                // Walks downward so that deletions which remove rows from the query do not shift
                // the indices still to be visited.
                for (int i = Count - 1; i >= 0; --i)
                {
                    this[i].Delete();
                }

                // Drops the cached wrappers so none of them outlive their rows.
                items.Clear();
            }
        }

        /// <summary>
        /// Gets existing NODE PWR DESC attribute item by table row.
        /// </summary>
        /// <param name="nodePowerDescriptorAttributeRow">NODE PWR DESC attribute physical table row.</param>
        /// <returns>ZNodePowerDescriptorAttribute</returns>
        private ZNodePowerDescriptorAttribute GetExistingNodePowerDescriptorAttributeItemByRow(ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow nodePowerDescriptorAttributeRow)
        {
            lock (threadLock)
            {
                // Matches by the attribute id stored in the row, not by row reference.
                return items.FirstOrDefault(nodePowerDescriptorAttribute => nodePowerDescriptorAttribute.NodePowerDescriptorAttributeId == nodePowerDescriptorAttributeRow.NodePowerDescriptorAttributeId);
            }
        }
    }
}
