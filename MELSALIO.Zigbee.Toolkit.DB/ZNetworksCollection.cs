/*
 * Wraps the rows of the project's Network table as ZNetwork objects, indexed by row position. The
 * indexer builds a wrapper the first time a row is reached and stores it in items, matching later
 * calls by row reference, so repeated reads of the same row return the same object. Add makes the
 * Networks parent row when the table has none, then a Network row and its wrapper. Count, the
 * indexer, Add and FindByNetworkId each take threadLock, and the enumerator reaches the rows only
 * through Count and the indexer.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// Holds the networks of one project: the Network rows under its Networks row. Wrappers are
    /// cached, so a row keeps one ZNetwork, and with it the Connection a caller set.
    /// </summary>
    public class ZNetworksCollection : ZElementWrapper, IEnumerable<ZNetwork>
    {
        /// <summary>
        /// Wrappers in the order they were created, which can differ from row order; lookups match
        /// on the NetworkRow reference, not on position.
        /// </summary>
        private readonly List<ZNetwork> items = new List<ZNetwork>();
        private readonly object threadLock = new object();

        public int Count
        {
            get
            {
                lock (threadLock)
                {
                    return Project.Network.Rows.Count;
                }
            }
        }

        public ZNetwork this[int i]
        {
            get
            {
                lock (threadLock)
                {
                    // An index at or past the row count gives null instead of throwing.
                    if (i >= Project.Network.Rows.Count)
                    {
                        return null;
                    }

                    var networkRow = (ZigbeeProjectDataSet.NetworkRow)Project.Network.Rows[i];
                    ZNetwork network = items.FirstOrDefault(n => n.NetworkRow == networkRow);
                    if (network != null)
                    {
                        return network;
                    }

                    network = new ZNetwork(networkRow, Project);
                    items.Add(network);
                    return network;
                }
            }
        }

        public ZNetwork Add()
        {
            lock (threadLock)
            {
                // The Networks row is the parent that the Network rows are nested in when saved.
                if (Project.Networks.Rows.Count == 0)
                {
                    var networksRow = Project.Networks.NewNetworksRow();
                    networksRow.ParentId = 0;
                    Project.Networks.Rows.Add(networksRow);
                }
                var networkRow = Project.Network.NewNetworkRow();
                // The new row takes the ParentId of the first Networks row, which is 0 when that
                // row was made just above.
                networkRow.ParentId = ((ZigbeeProjectDataSet.NetworksRow)Project.Networks.Rows[0]).ParentId;
                Project.Network.Rows.Add(networkRow);
                var network = new ZNetwork(networkRow, Project);
                items.Add(network);
                return network;
            }
        }

        public ZNetwork FindByNetworkId(int networkId)
        {
            lock (threadLock)
            {
                // Enumerating here calls Count and the indexer, which take threadLock again; a
                // Monitor lock is reentrant, so the thread already holding it does not block.
                return this.FirstOrDefault(n => n != null && n.NetworkId == networkId);
            }
        }

        public IEnumerator<ZNetwork> GetEnumerator()
        {
            // Takes a snapshot first, as the other collections do.
            var networks = new List<ZNetwork>();
            // Count is read again on each pass, so the loop stops at the row count of that moment.
            for (int i = 0; i < Count; i++)
            {
                networks.Add(this[i]);
            }

            foreach (var network in networks)
            {
                yield return network;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
