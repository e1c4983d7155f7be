/*
 * Presents the Node rows whose NodesId equals the network's NodesId as a sequence of ZNode
 * wrappers, caching each wrapper in items so that repeated access returns the same instance. The
 * data table decides order and count; items is only a cache searched by NodeId. Network must be
 * set before use, since every query reads Network.NodesId. Members take threadLock, and because C#
 * lock is reentrant, locked members such as Delete can call the locked indexer without deadlock.
 */
namespace MELSALIO.Zigbee.Toolkit.DB {
    using System;
    using System.Linq;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;

    public class ZNodesCollection : ZElementWrapper, IEnumerable<ZNode>
    {
        public ZNode Coordinator
        {
            get
            {
                lock (threadLock)
                {
                    // Enumerates every node, which builds and caches wrappers for rows not yet
                    // seen.
                    return this.FirstOrDefault(n => n.LogicalType == MELSALIO.Zigbee.Common.ZbmZdoEtLogicalType.CeLogicalTypeCoordinator);
                }
            }
        }

        /// <summary>
        /// Re-queries the table on each call rather than using the cache size.
        /// </summary>
        public int Count
        {
            get
            {
                lock (threadLock)
                {
                    return Project.Node.Select("NodesId = " + Network.NodesId).Count();
                }
            }
        }

        public ZNetwork Network { get; set; }

        /// <summary>
        /// Each call reruns the Select, so index i follows the table's row order for this network;
        /// an index past the end returns null, while a negative index throws.
        /// </summary>
        public ZNode this[int i]
        {
            get
            {
                lock (threadLock)
                {                    
                    ZigbeeProjectDataSet.NodeRow[] nodeRows = (ZigbeeProjectDataSet.NodeRow[])Project.Node.Select("NodesId = " + Network.NodesId);
                    if (i >= nodeRows.Count())
                    {
                        return null;
                    }

                    ZNode item = GetExistingNodeItemByRow(nodeRows[i]);

                    if (item != null)
                    {
                        return item;
                    }
                                        
                    // A new ZNode runs InitialiseDependencies, so merely reading an uncached node
                    // can add descriptor and endpoints rows.
                    item = new ZNode(nodeRows[i], Project);
                    items.Add(item);

                    return item;
                    
                }
            }
        }

        public ZNode Add()
        {
            lock (threadLock)
            {
                ZigbeeProjectDataSet.NodeRow nodeRow = Project.Node.NewNodeRow();
                nodeRow.NodesId = this.Network.NodesId;
                Project.Node.Rows.Add(nodeRow);
                // The wrapper is built from the last table row, which is the row just added.
                ZNode item = new ZNode(Project.Node.Rows[Project.Node.Count - 1], Project);
                items.Add(item);
                return item;
            }
        }

        public void Clear()
        {
            lock (threadLock)
            {
                // Walks backwards so that rows removed by AcceptChanges do not shift the rows not
                // yet visited; AcceptChanges commits all pending changes in the Node table, not
                // only these deletions.
                for (int i = Project.Node.Rows.Count - 1; i >= 0; i--)
                {
                    ZigbeeProjectDataSet.NodeRow nodeRow = (ZigbeeProjectDataSet.NodeRow)Project.Node.Rows[i];
                    if (nodeRow.NodesId == this.Network.NodesId)
                    {
                        Project.Node.Rows[i].Delete();
                    }
                    Project.Node.AcceptChanges();
                }
                items.Clear();
            }
        }

        public void Delete(int i)
        {
            lock (threadLock)
            {
                // An out-of-range index returns without effect.
                if (i >= Count)
                {
                    return;
                }
                // Reading this[i] caches the wrapper if it was not cached, so IndexOf finds it.
                int itemIndex = items.IndexOf(this[i]);
                ZigbeeProjectDataSet.NodeRow nodeRow = this[i].NodeRow;
                nodeRow.Delete();
                nodeRow.Table.AcceptChanges();
                items.RemoveAt(itemIndex);
            }
        }

        public void Delete(ZNode node)
        {
            lock (threadLock)
            {
                // Only cached wrappers are deleted; a node never read through this collection is
                // ignored.
                int itemIndex = items.IndexOf(node);
                if (itemIndex >= 0)
                {
                    node.NodeRow.Delete();
                    // AcceptChanges runs on the whole project data set, committing every pending
                    // change there.
                    node.Project.AcceptChanges();
                    items.RemoveAt(itemIndex);
                }
            }
        }
        
        private readonly List<ZNode> items = new List<ZNode>();
        private readonly object threadLock = new object();

        public bool Exists(ZNode node)
        {
            lock (threadLock)
            {
                return this.Any(n => n != null && n.EqualsToNode(node));
            }
        }

        public ZNode FindByIeeeAddress(ulong addr)
        {
            lock (threadLock)
            {
                // An address of 0 never matches, so an unknown address returns null.
                return this.FirstOrDefault(n => n != null && addr != 0 && n.IeeeAddress == addr);
            }
        }

        public ZNode FindByShortNetworkAddress(ushort networkAddress)
        {
            lock (threadLock)
            {
                return this.FirstOrDefault(n => n != null && n.NetworkAddress == networkAddress);
            }
        }

        public ZNode FindNodeByNodeId(int nodeId)
        {
            lock (threadLock)
            {
                return this.FirstOrDefault(n => n != null && n.NodeId == nodeId);
            }
        }

        /// <summary>
        /// The list is filled on the first MoveNext; Count and the indexer lock separately, so the
        /// snapshot is not taken under one lock.
        /// </summary>
        public IEnumerator<ZNode> GetEnumerator()
        {
            List<ZNode> nodeItems = new List<ZNode>();
            for (int i = 0; i < this.Count; i++)
            {
                nodeItems.Add(this[i]);
            }

            foreach (ZNode item in nodeItems)
            {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private ZNode GetExistingNodeItemByRow(ZigbeeProjectDataSet.NodeRow nodeRow)
        {
            lock (threadLock)
            {
                try
                {

                    // Any exception while reading NodeId is treated as no match, which makes the
                    // indexer build a new wrapper.
                    return items.FirstOrDefault(node => node.NodeId == nodeRow.NodeId);

                }
                catch (Exception)
                {
                }
                return null;
            }
        }
    }
}
