using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MELSALIO.Zigbee.Common;

namespace MELSALIO.Zigbee.Toolkit.DB
{
  /// <summary>
  /// Scene membership is found by scanning every endpoint's HAScenes across all nodes of Network,
  /// which must be set.
  /// </summary>
  public class ZScene : ZElementWrapper, INotifyPropertyChanged
  {
    /// <summary>
    /// Network where scene entry exists.
    /// </summary>
    /// <value>Network reference.</value>
    public ZNetwork Network {get; set;}

    /// <summary>
    /// Event used to signal that a propety from an entity as been modified.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Gets the number of endpoints on scene.
    /// </summary>
    /// <value>Number of endpoints.</value>
    public int EndPointCount
    {
      get
      {
        // GetAllEndPoints returns null when the scene has no members; that is counted as 0.
        List<ZEndPoint> endPoints = this.GetAllEndPoints();
        return endPoints != null ? endPoints.Count : 0;
      }
    }

    /// <summary>
    /// Gets the identifier.
    /// </summary>
    /// <value>The identifier.</value>
    public byte Id
    {
      // Id is the scene number sent in the commands together with SceneGroupId. SceneId is the row
      // key used by the collection.
      get
      {
        return this.SceneRow.Id;
      }

      set
      {
        this.SceneRow.Id = value;
      }
    }

    public OnLineType OnLine
    {
      get
      {
        return (OnLineType)this.SceneRow.OnLine;
      }
      set
      {
        // The column holds the enum as a short, and the event fires after every set, even an
        // unchanged one.
        this.SceneRow["OnLine"] = (short)value;

        if (this.PropertyChanged != null)
          this.PropertyChanged(this, new PropertyChangedEventArgs("OnLine"));
      }
    }

    /// <summary>
    /// Collection where this memeber belongs.
    /// </summary>
    /// <value>The parent collection.</value>
    public ZScenesCollection ParentCollection
    {
      get
      {
        return this.Network != null ? this.Network.Scenes : null;
      }
    }

    public ushort SceneGroupId
    {
      get
      {
        // This is the group address used by Recall, Identify, TurnOn and TurnOff.
        return this.SceneRow.SceneGroupId;
      }
      set
      {
        this.SceneRow.SceneGroupId = value;
      }
    }

    public int SceneId
    {
      get
      {
        // A detached row reports -1 instead of reading the column.
        if (this.SceneRow.RowState == DataRowState.Detached)
          return -1;

        return this.SceneRow.SceneId;
      }
    }

    /// <summary>
    /// DataTable row associated with this entry.
    /// </summary>
    /// <value>Data Table associated row.</value>
    public ZigbeeProjectDataSet.SceneRow SceneRow { get; private set; }

    /// <summary>
    /// Scene collection ID.
    /// </summary>
    /// <value>Collection ID.</value>
    public short ScenesId
    {
      get
      {
        return this.SceneRow.ScenesId;
      }
    }

    public string TagName
    {
      get
      {
        // A null column is read as an empty tag.
        return this.SceneRow["TagName"] != DBNull.Value ? this.SceneRow.TagName : string.Empty;
      }
      set
      {
        this.SceneRow.TagName = value;
      }
    }

    /// <summary>
    /// Local state only. It starts true, so the first Toggle recalls the scene.
    /// </summary>
    private bool sceneOff = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="ZScene"/> class.
    /// </summary>
    /// <param name="row">Row reference.</param>
    /// <param name="project">project reference.</param>
    internal ZScene(DataRow row, ZigbeeProjectDataSet project)
    {
      // Throws InvalidCastException if the row does not come from the Scene table.
      this.SceneRow = (ZigbeeProjectDataSet.SceneRow)row;
      this.Project = project;
    }

    /// <summary>
    /// Copies data from other scene.
    /// </summary>
    /// <param name="otherScene">Other scene.</param>
    /// <param name="keepTags">If set to <c>true</c> Tags in other scene are ignored.</param>
    public void CopyFromOtherScene(ZScene otherScene, bool keepTags)
    {
      // The key, the collection id and the tag are excluded, so this row keeps its identity, and
      // the tag is decided below.
      this.CopyRow(otherScene.SceneRow, this.SceneRow, "SceneId", "ScenesId", "TagName");

      // The tag is copied when keepTags is false or this scene has no tag yet.
      if (!keepTags || this.TagName.Equals(string.Empty))
        this.SceneRow.TagName = otherScene.TagName;  
    }

    /// <summary>
    /// Deletes this instance from the model.
    /// </summary>
    public void Delete()
    {
      // ParentCollection is null when Network is unset. The collection deletes only cached
      // wrappers.
      this.ParentCollection.Delete(this);
    }

    /// <summary>
    /// Check is othe scene is the same.
    /// </summary>
    /// <returns><c>true</c>, if scenes are the same, <c>false</c> otherwise.</returns>
    /// <param name="otherScene">Other scene.</param>
    public bool EqualsToScene(ZScene otherScene)
    {
      // Two scenes are equal only when they wrap the same DataRow instance.
      return otherScene != null && otherScene.SceneRow == this.SceneRow;
    }

    public List<ZEndPoint> GetAllEndPoints()
    {
      List<ZEndPoint> endPoints = new List<ZEndPoint>();

      foreach (ZNode node in this.Network.Nodes)
      {
        foreach (ZEndPoint endPoint in node.EndPoints)
        {
          if (endPoint.HAScenes.Exists(this))
            endPoints.Add(endPoint);
        }
      }

      if (endPoints.Count == 0)
        return null;

      return endPoints;
    }

    /// <summary>
    /// Identifies all endpoints on scene.
    /// </summary>
    public void Identify()
    {
      // With no connection, nothing is sent and no error is raised.
      if (this.Network.Connection != null) 
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        zigbeeConnection.ZclIdentifyScene(this.SceneGroupId, this.Id, 5, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);  
      }
    }

    /// <summary>
    /// Sends Zigbee Recall command to all members.
    /// </summary>
    public void Recall()
    {
      if (this.Network.Connection != null) 
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        zigbeeConnection.ZclSceneRecall(this.SceneGroupId, this.Id, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);  
      }
    }

    /// <summary>
    /// Sends Zigbee Recall or Turn off command to all members of scene entry.
    /// </summary>
    public void Toggle()
    {
      if (this.Network.Connection != null) 
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        // The flag flips before sending and only when a connection exists, alternating between
        // Recall and TurnOff.
        if (sceneOff)
        {
          sceneOff = false;

          Recall();
        }
        else
        {
          sceneOff = true;

          TurnOff();
        }  
      }
    }

    /// <summary>
    /// Sends Zigbee Turn Off command to all members of scene.
    /// </summary>
    public void TurnOff()
    {
      if (this.Network.Connection != null) 
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        // The off command is addressed to the whole group in SceneGroupId, so it reaches every
        // member of that group, not only the endpoints holding this scene.
        zigbeeConnection.ZclTurnOffGroup(this.SceneGroupId, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);  
      }
    }

    /// <summary>
    /// Sends Zigbee Turn On command to all members of scene.
    /// </summary>
    public void TurnOn()
    {
      if (this.Network.Connection != null) 
      {
        IZigbeeConnectionInteract zigbeeConnection = Network.Connection;

        zigbeeConnection.ZclTurnOnGroup(this.SceneGroupId, ZigBeeConstants.DEFAULT_CLIENT_ENDPOINT);  
      }
    }
  }
}
