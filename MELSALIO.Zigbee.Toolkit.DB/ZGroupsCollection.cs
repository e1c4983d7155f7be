using System;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// Holds the groups of one network: the Group rows whose GroupsId equals Network.GroupsId.
    /// Network must be set before any member that reads rows is used.
    /// </summary>
    public class ZGroupsCollection : ZElementWrapper, System.Collections.Generic.IEnumerable<ZGroup>
    {
        /// <summary>
        /// Parent NETWORK.
        /// </summary>
        private ZNetwork network;

        /// <summary>
        /// Thread safe items.
        /// </summary>
        readonly System.Collections.Generic.List<ZGroup> items = new System.Collections.Generic.List<ZGroup>();

        /// <summary>
        /// Thread safe items lock.
        /// </summary>
        /// <value>The thread lock.</value>
        readonly object threadLock = new object();

        /// <summary>
        /// Gets the Count.
        /// </summary>
        /// <value>The Count.</value>
        public int Count
        {
            get
            {
                lock (threadLock)
                {
                    return Project.Group.Select("GroupsId = " + this.Network.GroupsId).Count();
                }
            }
        }

        /// <summary>
        /// Gets or sets NETWORK.
        /// </summary>
        /// <value>NETWORK.</value>
        /// <remarks>GROUP list is a child of a NETWORK.</remarks>
        public ZNetwork Network
        {
            get
            {
                return this.network;
            }

            set
            {
                if (value != this.network)
                {
                    this.network = value;
                }
            }
        }

        /// <summary>
        /// Gets an item at a given index.
        /// </summary>
        /// <value>An item.</value>
        public ZGroup this[int i]
        {
            get
            {
                lock (threadLock)
                {
                    // Get reference to physical table rows.
                    var groupRows = (ZigbeeProjectDataSet.GroupRow[])Project.Group.Select("GroupsId = " + this.Network.GroupsId);

                    // Check for an out of bounds index.
                    if (i >= groupRows.Count())
                    {
                        return null;
                    }

                    // Check if a row already has wrapper instance created.
                    var group = GetExistingGroupItemByRow(groupRows[i]);

                    // If aready created return existing reference.
                    if (group != null)
                    {
                        return group;
                    }

                    // Otherwise create a new reference and put into existing items.
                    group = new ZGroup(groupRows[i], Project) { Network = this.Network };
                    items.Add(group);
                    return group;
                }
            }
        }

        /// <summary>
        /// Adds a new GROUP.
        /// </summary>
        /// <returns>The GROUP added.</returns>
        public ZGroup Add()
        {
            lock (threadLock)
            {
                var groupRow = Project.Group.NewGroupRow();
                groupRow.GroupsId = this.Network.GroupsId;
                // Every new group starts with Id 0 until a caller sets it, so FindById(0) can
                // match a freshly added group.
                groupRow.Id = 0;
                Project.Group.Rows.Add(groupRow);
                // Rows.Add appends, so the last row is the one just added. No AcceptChanges is run
                // here, so the row stays in the Added state.
                var group = new ZGroup(Project.Group.Rows[Project.Group.Count - 1], Project);
                group.Network = this.Network;
                items.Add(group);
                return group;
            }
        }

        /// <summary>
        /// Clears GROUPS collection.
        /// </summary>
        public void Clear()
        {
            lock (threadLock)
            {
                // delete the physical table rows
                for (int i = Project.Group.Rows.Count - 1; i >= 0; --i)
                {
                    var row = (ZigbeeProjectDataSet.GroupRow)Project.Group.Rows[i];
                    if (row.GroupsId == this.Network.GroupsId)
                    {
                        Project.Group.Rows[i].Delete();
                    }

                    // Commits each deletion before the next index is read, so the loop never reads
                    // a row in the Deleted state.
                    Project.Group.AcceptChanges();
                }

                items.Clear();
            }
        }

        /// <summary>
        /// Delete an existing GROUP
        /// </summary>
        /// <param name="i">The index to i.</param>
        public void Delete(int i)
        {
            lock (threadLock)
            {
                // The bound is the row count, so rows with no wrapper yet are deleted too. Indexes
                // at or past it are ignored.
                if (i < Count)
                {
                    Delete(this[i]);
                }
            }
        }

        /// <summary>
        /// Delete an existing GROUP
        /// </summary>
        /// <param name="group">Existing group</param>
        public void Delete(ZGroup group)
        {
            lock (threadLock)
            {
                // Only wrappers held in this collection are deleted, matched with List.IndexOf. A
                // group from elsewhere is ignored.
                int itemIndex = items.IndexOf(group);

                if (itemIndex >= 0)
                {
                    // Delete marks the row and AcceptChanges then detaches it, so the row leaves
                    // the table for good.
                    group.GroupRow.Delete();
                    group.GroupRow.Table.AcceptChanges();
                    items.RemoveAt(itemIndex);
                }
            }
        }

        /// <summary>
        /// Determines if a GROUP object is contained in the collection.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns><c>true</c> if GROUP is contained in the collection; otherwise, <c>false</c>.</returns>
        public bool Exists(ZGroup group)
        {
            lock (threadLock)
            {
                if (this.Count == 0)
                {
                    return false;
                }

                // Enumerates a snapshot of the wrappers. The null check skips entries the indexer
                // returned as null.
                return this.Any(g => g != null && g.EqualsToGroup(group));
            }
        }

        /// <summary>
        /// Finds GROUP searching by group id.
        /// </summary>
        /// <param name="id">GROUP ID.</param>
        /// <returns>A ZGroup</returns>
        public ZGroup FindByGroupId(int id)
        {
            lock (threadLock)
            {
                // GroupId and Id are separate fields, and the first match wins.
                return this.FirstOrDefault(g => g != null && g.GroupId == id);
            }
        }

        /// <summary>
        /// Finds GROUP by id.
        /// </summary>
        /// <param name="id">GROUP id.</param>
        /// <returns>ZGroup.</returns>
        public ZGroup FindById(ushort id)
        {
            lock (threadLock)
            {
                return this.FirstOrDefault(g => g != null && g.Id == id);
            }
        }

        /// <summary>
        /// Finds GROUP by tag name.
        /// </summary>
        /// <param name="tagName">GROUP tag name.</param>
        /// <returns>ZGroup.</returns>
        public ZGroup FindByTagName(string tagName)
        {
            lock (threadLock)
            {
                // The == comparison is ordinal, so a null tagName matches groups whose TagName is
                // null.
                return this.FirstOrDefault(g => g != null && g.TagName == tagName);
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the GROUPS collection.
        /// </summary>
        /// <returns>An enumerator.</returns>
        public System.Collections.Generic.IEnumerator<ZGroup> GetEnumerator()
        {
            var groups = new System.Collections.Generic.List<ZGroup>(); // we shouldn't lock during the enumeration so create a local list of GROUPS

            for (int i = 0; i < Count; i++)
            {
                groups.Add(this[i]);
            }

            foreach (var g in groups)
            {
                yield return g;
            }
        }

        /// <summary>
        /// Gets enumerator for the GROUPS collection.
        /// </summary>
        /// <returns>The groups of a network.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Gets existing GROUP item by table row.
        /// </summary>
        /// <param name="groupRow">GROUP physical table row.</param>
        /// <returns>Returns a GROUP.</returns>
        private ZGroup GetExistingGroupItemByRow(ZigbeeProjectDataSet.GroupRow groupRow)
        {
            // Reading the fields of a Deleted row throws in ADO.NET, so such rows are reported as
            // having no wrapper. This method takes no lock of its own and relies on the caller's.
            if (groupRow.RowState == System.Data.DataRowState.Deleted) // a deleted row cannot be safely accessed!
            {
                return null;
            }

            return items.FirstOrDefault(group => group.GroupId == groupRow.GroupId);
        }
    }
}
