/*
 * Exposes an endpoint's group and scene references as live views over the project's Cluster table.
 * Each view selects the rows whose ClustersId matches the endpoint and whose ClusterTypeID is
 * Groups or Scenes. Count, the indexer, Add, Delete and Clear each run their own Select. The
 * indexer resolves a row through the parent network's Groups or Scenes collection. Enumeration and
 * the find methods are built from Count and the indexer, and EndPoint must be set before any of
 * them is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MELSALIO.Zigbee.Common;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// Lists the groups an endpoint belongs to, kept as Cluster rows with ClusterTypeID Groups and
    /// PrimId set to the group id. Nothing is cached; every member queries the table again.
    /// </summary>
    public class ZHAGroupsReferenceCollection : ZElementWrapper, IEnumerable<ZGroup>
    {
        #region FIELDS
        /// <summary>
        /// The lock belongs to this instance only, so two collections for the same endpoint do not
        /// exclude each other. Monitor locks are reentrant, which lets Exists call Count and the
        /// indexer while already holding it.
        /// </summary>
        private readonly object threadLock = new object();

        private ZEndPoint endPoint;

        #endregion

        public int Count
        {
            get
            {
                lock (threadLock)
                {
                    // Each read runs a fresh Select, so the result is the number of reference
                    // rows, whether or not each group id still resolves to a group.
                    var rows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Groups);

                    return rows.Count();
                }
            }
        }

        public ZEndPoint EndPoint
        {
            get
            {
                return endPoint;
            }
            set
            {
                endPoint = value;
            }
        }

        public ZGroup this[int i]
        {
            get
            {
                lock (threadLock)
                {
                    ZigbeeProjectDataSet.ClusterRow[] rows = (ZigbeeProjectDataSet.ClusterRow[])Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Groups);

                    // Position i indexes the Select result. An i at or past the end returns null
                    // instead of throwing, but i must not be negative. PrimId holds the group id
                    // looked up in the parent network.
                    return i < rows.Count() ? EndPoint.ParentNode.ParentNetwork.Groups.FindById(rows[i].PrimId) : null;
                }
            }
        }

        #region ADD & DELETE
        public void Add(ZGroup group)
        {
            lock (threadLock)
            {
                if (group == null)
                    return;

                // With a negative ClustersId, Add does nothing and gives no sign of it.
                if (EndPoint.ClustersId >= 0)
                {
                    //check to see if user has already selected this item for a reference
                    DataRow[] dRows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Groups + " AND PrimId = " + group.Id);
                    // For example, if group 5 is already referenced by this endpoint, a second Add
                    // of group 5 returns here, so Add never creates a second row for it.
                    if (dRows.Any())
                        return;

                    ZigbeeProjectDataSet.ClusterRow row = Project.Cluster.NewClusterRow();
                    row.ClustersId = EndPoint.ClustersId;
                    row.ClusterTypeId = ZigBeeClusterTypes.Groups;
                    row.PrimId = group.Id;
                    row.ClusterName = "Group";
                    // The new row stays in the Added state, because nothing here calls
                    // AcceptChanges.
                    Project.Cluster.Rows.Add(row);
                }
            }
        }

        public void Clear()
        {
            lock (threadLock)
            {
                DataRow[] rows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Groups);

                if (rows.Any())
                {
                    for (int i = rows.Count() - 1; i >= 0; i--)
                    {
                        rows[i].Delete();
                        // AcceptChanges on the whole Cluster table commits this deletion together
                        // with every other pending change in that table, so none of them can later
                        // be undone with RejectChanges.
                        rows[i].Table.AcceptChanges();
                    }
                }
            }
        }

        public void Delete(int i)
        {
            lock (threadLock)
            {
                DataRow[] rows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Groups);

                // The index follows the same Select order as the indexer. An index past the end is
                // ignored, while a negative one throws IndexOutOfRangeException.
                if (rows.Count() > i)
                {
                    rows[i].Delete();
                    rows[i].Table.AcceptChanges();
                }
            }
        }

        public bool Exists(ZGroup group)
        {
            lock (threadLock)
            {
                return this.Cast<ZGroup>().Any(g => g != null && g.EqualsToGroup(group));
            }
        }
        #endregion

        #region FIND METHODS
        public ZGroup FindById(UInt16 id)
        {
            // Each call enumerates again, which costs table queries per reference, and returns the
            // first match or null.
            return (from g in this.Cast<ZGroup>() where g != null && g.Id == id select g).FirstOrDefault();
        }

        public ZGroup FindByTagName(string tagName)
        {
            return (from g in this.Cast<ZGroup>() where g != null && g.TagName == tagName select g).FirstOrDefault();
        }
        #endregion

        #region IEnumerable<ZGroup>
        public IEnumerator<ZGroup> GetEnumerator()
        {
            List<ZGroup> lst = new List<ZGroup>();

            // Count is evaluated again on every loop test, and each this[i] runs its own Select,
            // so n references cost about 2n+1 queries. If rows vanish meanwhile, this[i] adds
            // null.
            for (int i = 0; i < Count; i++)
            {
                lst.Add(this[i]);
            }

            // The list is filled on the first MoveNext and then yielded as a snapshot, so table
            // changes during iteration do not alter what is returned.
            foreach (ZGroup gr in lst)
            {
                yield return gr;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion

    }

    /// <summary>
    /// Same scheme as the groups collection, except that each row keys a scene by PrimId (group id)
    /// and SecId (scene id) and also stores a Level.
    /// </summary>
    public class ZHAScenesReferenceCollection : ZElementWrapper, IEnumerable<ZScene>
    {
        #region FIELDS
        private readonly object threadLock = new object();

        private ZEndPoint endPoint;

        #endregion

        public int Count
        {
            get
            {
                lock (threadLock)
                {
                    var rows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Scenes);

                    return rows.Count();
                }
            }
        }

        public ZEndPoint EndPoint
        {
            get
            {
                return endPoint;
            }
            set
            {
                endPoint = value;
            }
        }

        public ZScene this[int i]
        {
            get
            {
                lock (threadLock)
                {
                    ZigbeeProjectDataSet.ClusterRow[] rows = (ZigbeeProjectDataSet.ClusterRow[])Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Scenes);

                    // SecId is narrowed to byte. For example, a row with PrimId 2 and SecId 7
                    // resolves to scene 7 of group 2.
                    return i < rows.Count() ? EndPoint.ParentNode.ParentNetwork.Scenes.FindById(rows[i].PrimId, (byte)rows[i].SecId) : null;
                }
            }
        }

        #region ADD & DELETE
        public void Add(ZScene scene, byte level)
        {
            lock (threadLock)
            {
                if (scene == null)
                    return;

                if (EndPoint.ClustersId >= 0)
                {
                    //check to see if user has already selected this item for a reference
                    DataRow[] dRows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Scenes + " AND PrimId = " + scene.SceneGroupId + " AND SecId = " + scene.Id);
                    // Duplicates are matched on group and scene id only, so adding an existing
                    // scene again with a different level returns without changing the stored
                    // Level.
                    if (dRows.Any())
                        return;

                    ZigbeeProjectDataSet.ClusterRow row = Project.Cluster.NewClusterRow();
                    row.ClustersId = EndPoint.ClustersId;
                    row.ClusterTypeId = ZigBeeClusterTypes.Scenes;
                    row.PrimId = scene.SceneGroupId;
                    row.SecId = scene.Id;
                    row.Level = level;
                    row.ClusterName = "Scene";
                    Project.Cluster.Rows.Add(row);
                }
            }
        }

        public void Clear()
        {
            lock (threadLock)
            {
                DataRow[] rows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Scenes);

                if (rows.Any())
                {
                    for (int i = rows.Count() - 1; i >= 0; i--)
                    {
                        rows[i].Delete();
                        rows[i].Table.AcceptChanges();
                    }
                }
            }
        }

        public void Delete(int i)
        {
            lock (threadLock)
            {
                DataRow[] rows = Project.Cluster.Select("ClustersId = " + EndPoint.ClustersId + " AND ClusterTypeID = " + ZigBeeClusterTypes.Scenes);

                if (rows.Count() > i)
                {
                    rows[i].Delete();
                    rows[i].Table.AcceptChanges();
                }
            }
        }

        public bool Exists(ZScene scene)
        {
            lock (threadLock)
            {
                // Returns before enumerating when no scene rows exist. Otherwise the check walks
                // every reference.
                if (Count == 0)
                {
                    return false;
                }

                return this.Cast<ZScene>().Any(s => s != null && s.EqualsToScene(scene));
            }
        }
        #endregion

        #region FIND METHODS
        public ZScene FindById(UInt16 groupId, byte sceneId)
        {
            lock (threadLock)
            {
                return (from s in this.Cast<ZScene>() where s != null && s.Id == sceneId && s.SceneGroupId == groupId select s).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the first scene referenced in that group, in Select order, or null.
        /// </summary>
        public ZScene FindById(UInt16 groupId)
        {
            lock (threadLock)
            {
                return (from s in this.Cast<ZScene>() where s != null && s.SceneGroupId == groupId select s).FirstOrDefault();
            }
        }

        public ZScene FindByTagName(string tagName)
        {
            lock (threadLock)
            {
                return (from s in this.Cast<ZScene>() where s != null && s.TagName == tagName select s).FirstOrDefault();
            }
        }

        #endregion

        #region IEnumerable<ZScene>
        public IEnumerator<ZScene> GetEnumerator()
        {
            List<ZScene> lst = new List<ZScene>();

            for (int i = 0; i < Count; i++)
            {
                lst.Add(this[i]);
            }

            foreach (ZScene scene in lst)
            {
                yield return scene;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion
    }
}
