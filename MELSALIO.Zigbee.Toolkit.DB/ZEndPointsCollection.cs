/*
 * Presents the endpoint rows of one node as ZEndPoint wrappers. Count and the indexer query the
 * EndPoint table afresh by the node's EndPointsId, and each wrapper is cached in items so that
 * later reads return the same object. Most members take threadLock; C# locks are reentrant, so
 * FindEp, IndexOf and Clear can call Count and the indexer while holding it. Node must be set
 * before use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// A collection of ZEndPoints for a node
    /// </summary>
    public class ZEndPointsCollection : ZElementWrapper, IEnumerable<ZEndPoint>
    {
        #region Private fields
        /// <summary>
        /// Cache of wrappers already handed out; entries are matched to rows by EndPointId and are
        /// emptied only by Clear.
        /// </summary>
        private readonly List<ZEndPoint> items = new List<ZEndPoint>();
        private ZNode node;
        private object threadLock = new object();
        #endregion Private fields

        #region Public properties
        /// <summary>
        /// Counts table rows on every read, so the result follows rows added or deleted elsewhere,
        /// not the size of items.
        /// </summary>
        public int Count
        {
            get
            {
                lock (threadLock)
                {
                    return Project.EndPoint.Select("EndPointsId = " + this.Node.EndPointsId).Count();
                }
            }
        }
        public ZNode Node
        {
            get { return node; }
            set { node = value; }
        }

        public ZEndPoint this[int i]
        {
            get
            {
                lock (threadLock)
                {
                    ZigbeeProjectDataSet.EndPointRow[] rows = (ZigbeeProjectDataSet.EndPointRow[])Project.EndPoint.Select("EndPointsId = " + this.Node.EndPointsId);

                    // An index past the end returns null; a negative index throws from the array.
                    if (i >= rows.Count())
                    {
                        return null;
                    }
                    // A cached wrapper is reused; a new one is initialised before it is cached.
                    ZEndPoint item = GetExistingEndPointItemByRow(rows[i]);
                    if (item != null)
                    {
                        return item;
                    }

                    //Create new EndPoint
                    item = new ZEndPoint(rows[i], Project);
                    item.InitialiseDependencies();
                    items.Add(item);
                    return item;
                }
            }
        }
        #endregion Public properties

        #region Public methods
        public ZEndPoint Add()
        {
            lock (threadLock)
            {
                EnsureEndpointsRowExists();

                //Add new EndPoint to project
                var endPointRow = Project.EndPoint.NewEndPointRow();
                endPointRow.EndPointsId = this.Node.EndPointsId;
                Project.EndPoint.Rows.Add(endPointRow);

                //Create new interface to that row 
                var endPoint = new ZEndPoint(Project.EndPoint.Rows[Project.EndPoint.Count - 1], Project);
                endPoint.InitialiseDependencies();
                items.Add(endPoint);

                return endPoint;
            }
        }

        /// <summary>
        /// Copies all EndPoints of a node from another node
        /// </summary>
        /// <param name="otherNode">Node to be copied</param>
        public void CopyFromOtherNode(ZNode otherNode, bool keepTags)
        {
            lock (threadLock)
            {
                Dictionary<int,string> keepTagsList = new Dictionary<int,string>();

                // Every endpoint row of this node is read, so tags are remembered whether or not
                // its wrapper was made yet. Two with the same address make Dictionary.Add throw.
                foreach (ZEndPoint oEp in this)
                {
                    keepTagsList.Add(oEp.SimpleDescriptor.Address, oEp.TagName);
                }

                // All existing endpoint rows are deleted first, so the node ends with one endpoint
                // per source endpoint, in the source's order.
                Clear();

                foreach (ZEndPoint oep in otherNode.EndPoints)
                {
                    ZEndPoint ourEp = this.Add();
                    ourEp.CopyFromOtherEndPoint(oep);
                    if (keepTags)
                    {
                        // After the copy, the tag saved for the same endpoint address replaces the
                        // source's tag; an address that was not present before keeps the source
                        // tag.
                        if (keepTagsList.ContainsKey(ourEp.SimpleDescriptor.Address)) ourEp.TagName = keepTagsList[ourEp.SimpleDescriptor.Address];
                    }
                }
            }
        }

        public ZEndPoint FindEp(ushort parentNodeNetAddr, byte epAddr)
        {
            lock (threadLock)
            {
                int i = 0;

                // Count and this[i] query the table again on each step. The first endpoint whose
                // parent network address and endpoint address both match is returned.
                while (i < Count)
                {
                    if ((this[i].ParentNode.NetworkAddress == parentNodeNetAddr) && (this[i].SimpleDescriptor.Address == epAddr))
                    {
                        return this[i];
                    }
                    i++;
                }
                return null;
            }
        }

        public IEnumerator<ZEndPoint> GetEnumerator()
        {
            // All wrappers are collected before the first yield, so callers iterate over a
            // snapshot even if rows change during the loop.
            List<ZEndPoint> eps = new List<ZEndPoint>();
            for (int i = 0; i < Count; i++) eps.Add(this[i]);

            foreach (ZEndPoint ep in eps) yield return ep;
        }

        public int IndexOf(ZEndPoint ep)
        {
            lock (threadLock)
            {
                int i = 0;

                while (i < Count)
                {
                    // Compares references, so only a wrapper from this collection's cache can
                    // match.
                    if (this[i] == ep)
                    {
                        return i;
                    }
                    i++;
                }
                return -1;
            }
        }
        #endregion Public methods

        #region Private methods
        private void Clear()
        {
            lock (threadLock)
            {
                // Deletes from the last index down because each deletion shrinks the re-queried
                // rows. With three rows it deletes index 2, then 1, then 0, whereas a forward loop
                // would delete index 0, then the old index 2, and stop.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    this[i].Delete();
                }
                items.Clear();
            }
        }

        private void EnsureEndpointsRowExists()
        {
            lock (threadLock)
            {
                if (Node.EndPointsId == -1)
                {
                    var nodeEndPointsRow = Project.EndPoints.NewEndPointsRow();
                    nodeEndPointsRow.NodeId = Node.NodeId;
                    Project.EndPoints.Rows.Add(nodeEndPointsRow);
                }
            }
        }

        private ZEndPoint GetExistingEndPointItemByRow(ZigbeeProjectDataSet.EndPointRow endPointRow)
        {
            lock (threadLock)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    // Any exception from reading one cached wrapper is swallowed, and the scan
                    // moves on to the next.
                    try
                    {
                        ZEndPoint endPointItem = items[i];
                        if (endPointItem.EndPointId == endPointRow.EndPointId)
                        {
                            return endPointItem;
                        }
                    }
                    catch(Exception)
                    {
                    }
                }
                return null;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion Private methods
    }
}
