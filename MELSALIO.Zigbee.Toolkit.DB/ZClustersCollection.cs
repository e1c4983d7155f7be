/*
 * Presents one endpoint's clusters as an indexed list over the project dataset: the endpoint's
 * EndPointId finds a Clusters row, and that row's ClustersId selects the Cluster rows. Each read
 * re-queries those rows, and the indexer wraps each row in a ZCluster subtype picked by
 * ClusterTypeId, caching the wrapper in items. ParentEndPoint must be set before any lookup.
 */
namespace MELSALIO.Zigbee.Toolkit.DB;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using MELSALIO.Zigbee.Common;

using static MELSALIO.Zigbee.Toolkit.DB.ZigbeeProjectDataSet;

public class ZClustersCollection : ZElementWrapper, IEnumerable<ZCluster>
{
	/// <summary>
	/// Wrappers already built, matched to rows by ClusterId; the dataset rows, not this list,
	/// decide Count and order.
	/// </summary>
	private readonly List<ZCluster> items = new List<ZCluster>();
	private readonly object threadLock = new object();

	private ZEndPoint endpoint;

	#region Public Properties

	public ZBasicCluster BasicCluster
	{
		get
		{
			lock (threadLock)
			{
				for (int i = 0; i < Count; i++)
				{
					if (this[i] is ZBasicCluster)
					{
						return (ZBasicCluster)this[i];
					}
				}
				return null;
			}
		}
	}

	public int ClustersId
	{
		get
		{
			lock (threadLock)
			{
				// Yields -1 when the endpoint has no Clusters row, so Count is then 0 unless some
				// Cluster row has ClustersId -1.
				ClustersRow[] rows = (ClustersRow[])Project.Clusters.Select("EndpointId = " + ParentEndPoint.EndPointId);
				return rows.Any() ? rows[0].ClustersId : -1;
			}
		}
	}

	public int Count
	{
		get
		{
			lock (threadLock)
			{
				return Project.Cluster.Select("ClustersId = " + ClustersId).Count();
			}
		}
	}

	public ZLevelControlCluster LevelControlCluster
	{
		get
		{
			lock (threadLock)
			{
				for (int i = 0; i < Count; i++)
				{
					if (this[i] is ZLevelControlCluster)
					{
						return (ZLevelControlCluster)this[i];
					}
				}
				return null;
			}
		}
	}

	public ZOnOffCluster OnOffCluster
	{
		get
		{
			lock (threadLock)
			{
				for (int i = 0; i < Count; i++)
				{
					if (this[i] is ZOnOffCluster)
					{
						return (ZOnOffCluster)this[i];
					}
				}
				return null;
			}
		}
	}

	public ZEndPoint ParentEndPoint
	{
		get => endpoint;
		set => endpoint = value;
	}

	public ZCluster this[int i]
	{
		get
		{
			lock (threadLock)
			{
				ClusterRow[] rows = (ClusterRow[])Project.Cluster.Select("ClustersId = " + ClustersId);
				// An index at or past the row count gives null rather than throwing.
				if (i >= rows.Count())
				{
					return null;
				}
				ClusterRow clusterRow = rows[i];

				// Reusing the cached wrapper keeps the same object for a row, which IndexOf's
				// reference comparison relies on.
				ZCluster result = GetExistingClusterItemByRow(clusterRow);

				if (result != null)
				{
					return result;
				}

				switch (clusterRow.ClusterTypeId)
				{
					case ZigBeeClusterTypes.Basic:
						result = new ZBasicCluster(clusterRow, Project);
						break;
					case ZigBeeClusterTypes.OnOff:
						result = new ZOnOffCluster(clusterRow, Project);
						break;
					case ZigBeeClusterTypes.LevelControl:
						result = new ZLevelControlCluster(clusterRow, Project);
						break;
					default:
						result = new ZCluster(clusterRow, Project);
						break;
				}

				result.ParentEndPoint = ParentEndPoint;
				items.Add(result);

				return result;
			}
		}
	}

	#endregion

	#region Public Methods

	public ZCluster Add(ushort clusterTypeId)
	{
		lock (threadLock)
		{
			// The row joins the table before the wrapper is built, so Count and the indexer see it
			// at once; the type id is written through the wrapper afterwards.
			ClusterRow clusterRow = Project.Cluster.NewClusterRow();
			clusterRow.ClustersId = ClustersId;
			Project.Cluster.Rows.Add(clusterRow);

			ZCluster item;

			if (clusterTypeId == ZigBeeClusterTypes.Basic)
			{
				item = new ZBasicCluster(clusterRow, Project);
			}
			else if (clusterTypeId == ZigBeeClusterTypes.OnOff)
			{
				item = new ZOnOffCluster(clusterRow, Project);
			}
			else if (clusterTypeId == ZigBeeClusterTypes.LevelControl)
			{
				item = new ZLevelControlCluster(clusterRow, Project);
			}
			else
			{
				item = new ZCluster(clusterRow, Project);
			}

			item.ParentEndPoint = ParentEndPoint;
			item.ClusterTypeId = clusterTypeId;
			items.Add(item);
			return item;
		}
	}

	public void AddBasicCluster()
	{
		lock (threadLock)
		{
			// The lock is re-entrant for the same thread, so Add can take it again.
			Add(ZigBeeClusterTypes.Basic);
		}
	}

	public void AddLevelControlCluster()
	{
		lock (threadLock)
		{
			Add(ZigBeeClusterTypes.LevelControl);
		}
	}

	public void AddOnOffCluster()
	{
		lock (threadLock)
		{
			Add(ZigBeeClusterTypes.OnOff);
		}
	}

	public void CopyFromOtherEndpoint(ZEndPoint oep)
	{
		lock (threadLock)
		{
			// Existing clusters are deleted first, so the result holds only copies, in the other
			// endpoint's order.
			Clear();
			foreach (ZCluster otherCluster in oep.Clusters)
			{
				var cluster = Add(otherCluster.ClusterTypeId);
				cluster.CopyFromOtherCluster(otherCluster, true);
			}
		}
	}

	public ZCluster GetClusterByClusterTypeId(ushort clusterTypeId)
	{
		lock (threadLock)
		{
			return this.Cast<ZCluster>().FirstOrDefault(cluster => cluster != null && cluster.ClusterTypeId == clusterTypeId);
		}
	}

	public IEnumerator<ZCluster> GetEnumerator()
	{
		// The items are all collected before the first yield, so the caller iterates a snapshot.
		List<ZCluster> tempClusters = new List<ZCluster>();
		for (int i = 0; i < Count; i++)
		{
			tempClusters.Add(this[i]);
		}

		foreach (ZCluster c in tempClusters)
		{
			yield return c;
		}
	}

	public int IndexOf(ZCluster cl)
	{
		lock (threadLock)
		{
			for (int i = 0; i < Count; i++)
			{
				if (this[i] == cl)
				{
					return i;
				}
			}
		}

		return -1;
	}

	public void Initialise()
	{
		lock (threadLock)
		{
			// Reading each item makes the indexer build and cache its wrapper; the ClusterId value
			// is discarded.
			for (int i = 0; i < Count; i++)
			{
				int clusterId = this[i].ClusterId;
			}
		}
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	#endregion

	#region Private Methods

	private void Clear()
	{
		lock (threadLock)
		{
			// Goes from the last index down: if a deleted row leaves the query, lower indices
			// still point at the same rows.
			for (int i = Count - 1; i >= 0; i--)
			{
				this[i].Delete();
			}
			items.Clear();
		}
	}

	private ZCluster GetExistingClusterItemByRow(ClusterRow clusterRow)
	{
		lock (threadLock)
		{
			return items.FirstOrDefault(cluster => cluster.ClusterId == clusterRow.ClusterId);
		}
	}

	#endregion
}
