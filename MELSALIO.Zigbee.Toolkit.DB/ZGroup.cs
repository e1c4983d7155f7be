using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Linq;
using MELSALIO.Zigbee.Common;

namespace MELSALIO.Zigbee.Toolkit.DB
{
  /// <summary>
  /// Group membership is not stored on the group. It is found by scanning every endpoint of every
  /// node in the network for this group in its HAGroups, so membership queries cost a full network
  /// walk.
  /// </summary>
  public class ZGroup : ZElementWrapper, INotifyPropertyChanged
  {
    /// <summary>
    /// Event used to signal that a propety from an entity as been modified.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Gets the number of endpoints on group.
    /// </summary>
    /// <value>Number of endpoints.</value>
    public int EndPointCount
    {
      get
      {
        // GetAllEndPoints returns null rather than an empty list when no endpoint belongs, so null
        // is counted as 0.
        List<ZEndPoint> endPoints = GetAllEndPoints();
        return endPoints != null ? endPoints.Count : 0;
      }
    }

    /// <summary>
    /// Group Id on network.
    /// </summary>
    /// <value>Group ID.</value>
    public int GroupId
    {
      get
      {
        // A detached row, one not yet added or already removed, reports -1 instead of reading the
        // column.
        if (this.GroupRow.RowState == DataRowState.Detached)
          return -1;

        return this.GroupRow.GroupId;
      }
    }

    /// <summary>
    /// DataTable row associated with this entry.
    /// </summary>
    /// <value>Data Table associated row.</value>
    public ZigbeeProjectDataSet.GroupRow GroupRow { get; private set; }

    /// <summary>
    /// Group collection ID.
    /// </summary>
    /// <value>Collection ID.</value>
    public short GroupsId
    {
      get
      {
        return this.GroupRow.GroupsId;
      }
    }

    public ushort Id
    {
      get
      {
        return this.GroupRow.Id;
      }

      set
      {
        this.GroupRow.Id = value;
      }
    }

    /// <summary>
    /// Network where this group entry exists.
    /// </summary>
    /// <value>Network reference.</value>
    public ZNetwork Network { get; set; }

    /// <summary>
    /// Gets or sets OnLine status (monitored by polling scheme).
    /// </summary>
    /// <value>The on line.</value>
    public OnLineType OnLine
    {
      get
      {
        return (OnLineType)this.GroupRow.OnLine;
      }
      set
      {
        // The column holds the enum as a short. The event is raised after the row is written, so
        // handlers read the new value, and it fires on every set even when the value is unchanged.
        this.GroupRow["OnLine"] = (short)value;

        if (this.PropertyChanged != null)
          this.PropertyChanged(this, new PropertyChangedEventArgs("OnLine"));
      }
    }

    /// <summary>
    /// Collection where this memeber belongs.
    /// </summary>
    /// <value>The parent collection.</value>
    public ZGroupsCollection ParentCollection
    {
      get
      {
        return this.Network != null ? this.Network.Groups : null;
      }
    }

    public bool StatusEpIsDimmer
    {
      get
      {
        // A null column is read as false, because the typed DataSet property throws on DBNull.
        if (this.GroupRow["StatusEPIsDimmer"] == DBNull.Value)
          return false;
        return this.GroupRow.StatusEPIsDimmer;
      }
      set
      {
        // EndEdit sits in finally so the row never stays in edit mode when the assignment throws.
        this.GroupRow.BeginEdit();
        try
        {
          this.GroupRow.StatusEPIsDimmer = value;
        }
        finally
        {
          this.GroupRow.EndEdit();
        }
      }
    }
    public byte StatusEndPointAddress
    {
      get
      {
        return this.GroupRow.StatusEndPointAddress;
      }
      set
      {
        this.GroupRow.BeginEdit();
        try
        {
          this.GroupRow.StatusEndPointAddress = value;
        }
        finally
        {
          this.GroupRow.EndEdit();
        }
      }
    }

    public ulong StatusNodeIeeeAddr
    {
      get
      {
        // A null column is reported as address 0.
        return this.GroupRow["StatusNodeIEEEAddr"] != DBNull.Value ? this.GroupRow.StatusNodeIEEEAddr : 0;
      }
      set
      {
        this.GroupRow.StatusNodeIEEEAddr = value;
      }
    }

    /// <summary>
    /// Local toggle state only, never read back from the devices. It starts true, so the first
    /// Toggle switches the group on.
    /// </summary>
    private bool groupOff = true;

    public string TagName
    {
      get
      {
        return this.GroupRow["TagName"] != DBNull.Value ? this.GroupRow.TagName : string.Empty;
      }
      set
      {
        this.GroupRow.TagName = value;
      }
    }

    
    /// <summary>
    /// Initializes a new instance of the <see cref="ZGroup"/> class.
    /// </summary>
    /// <param name="row">Row reference.</param>
    /// <param name="project">Project reference.</param>
    internal ZGroup(DataRow row, ZigbeeProjectDataSet project)
    {
      // Throws InvalidCastException if the row does not come from the Group table.
      this.GroupRow = (ZigbeeProjectDataSet.GroupRow)row;
      this.Project = project;
    }

    /// <summary>
    /// Checks if endpoint is on group.
    /// </summary>
    /// <returns><c>true</c>, if endpoint belongs to the group, <c>false</c> otherwise.</returns>
    /// <param name="parentUnitAddr">Parent short address.</param>
    /// <param name="epAddr">Ep addr.</param>
    public bool ContainsEp(ushort parentUnitAddr, byte epAddr)
    {
      List<ZEndPoint> endPoints = this.GetAllEndPoints();

      // Both "no members" (null) and an empty list give false.
      if (endPoints == null || endPoints.Count == 0)
        return false;

      foreach (ZEndPoint endPoint in endPoints)
      {
        // An endpoint is matched by its parent node's short network address together with its
        // endpoint address.
        if (endPoint.ParentNode.NetworkAddress == parentUnitAddr && endPoint.SimpleDescriptor.Address == epAddr)
          return true;
      }

      return false; 
    }

    /// <summary>
    /// Copies data from other group.
    /// </summary>
    /// <param name="otherGroup">Other group.</param>
    /// <param name="keepTags">If set to <c>true</c> Tags in other group are ignored.</param>
    public void CopyFromOtherGroup(ZGroup otherGroup, bool keepTags)
    {
      // The key, the collection id and the tag are excluded, so this row keeps its identity and
      // its collection, and the tag is decided below.
      this.CopyRow(otherGroup.GroupRow, this.GroupRow, "GroupId", "GroupsId", "TagName");

      // The tag is copied when keepTags is false or this group has no tag yet, so keepTags only
      // protects a non-empty tag.
      if (!keepTags || this.TagName.Equals(string.Empty))
        this.GroupRow.TagName = otherGroup.TagName;  
    }

    /// <summary>
    /// Deletes this instance from the model.
    /// </summary>
    public void Delete()
    {
      // ParentCollection is null when Network is unset.
      this.ParentCollection.Delete(this);
    }

    /// <summary>
    /// Check is othe group is the same.
    /// </summary>
    /// <returns><c>true</c>, if groups are the same, <c>false</c> otherwise.</returns>
    /// <param name="otherGroup">Other group.</param>
    public bool EqualsToGroup(ZGroup otherGroup)
    {
      // Two groups are equal only when they wrap the same DataRow instance.
      return otherGroup != null && otherGroup.GroupRow == this.GroupRow;
    }

    public List<ZEndPoint> GetAllEndPoints()
    {
      List<ZEndPoint> endPoints = new List<ZEndPoint>();

      // Network must be set. The list holds each matching endpoint once per node pass.
      foreach (ZNode node in this.Network.Nodes)
      {
        foreach (ZEndPoint endPoint in node.EndPoints)
        {
          if (endPoint.HAGroups.Exists(this))
            endPoints.Add(endPoint);
        }
      }

      if (endPoints.Count == 0)
        return null;

      return endPoints;
    }

    /// <summary>
    /// Identifies all endpoints on the group.
    /// </summary>
    public void Identify()
    {
      // With no connection, nothing is sent and no error is raised.
      if (Network.Connection != null)
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        zigbeeConnection.ZclIdentifyGroup(this.Id, 5, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);  
      }
    }

    public void Toggle()
    {
      if (Network.Connection != null)
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        // The level command is group-addressed: ShortAddr carries the group Id, the IEEE address
        // is zeroed and the endpoint is 0.
        ZbmAfStAddr dstAddr = new ZbmAfStAddr();
        dstAddr.IeeeAddr = new byte[8];
        dstAddr.ShortAddr = this.Id;
        dstAddr.DestEndpoint = 0;

        dstAddr.AddrMode = ZbmAfEtDestAddrMode.CeDestAddrModeGroup;

        // The flag flips before sending and only when a connection exists, so a toggle without a
        // connection leaves it unchanged.
        if (groupOff)
        {
          groupOff = false;

          // Switching on comes before moving to the top level (0xff). Switching off comes after
          // moving to the bottom level (0x00).
          TurnOn();

          zigbeeConnection.ZclLevelMoveTo(dstAddr, 0xff, 1, ZbmBoolean.ZbmFalse, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
        }
        else
        {
          groupOff = true;

          zigbeeConnection.ZclLevelMoveTo(dstAddr, 0x00, 1, ZbmBoolean.ZbmFalse, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);

          TurnOff();
        }
      }
    }

    /// <summary>
    /// Sends Zigbee Turn Off command to all members of group.
    /// </summary>
    public void TurnOff()
    {
      if (Network.Connection != null)
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        zigbeeConnection.ZclTurnOffGroup(this.Id, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
      }
    }

    /// <summary>
    /// Sends Zigbee Turn On command to all members of group.
    /// </summary>
    public void TurnOn()
    {
      if (Network.Connection != null)
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        zigbeeConnection.ZclTurnOnGroup(this.Id, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);
      }
    }
  }
}
