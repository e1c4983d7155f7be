namespace MELSALIO.Zigbee.Toolkit.DB
{
  #region

  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Globalization;
  using System.Linq;

  using MELSALIO.Zigbee.Common;

  #endregion

  /// <summary>
  ///   The ZigNode power descriptor.
  /// </summary>
  public class ZNodePowerDescriptor : ZElementWrapper
  {
    #region Constants

    /// <summary>
    ///   The name of to be used for the attribute for the node power descriptor 'Available Power Sources'
    /// </summary>
    public const string AttributeNameAvailablePowerSources = "AvailablePowerSources";

    /// <summary>
    ///   The name of to be used for the attribute for the node power descriptor 'Current Power Mode'
    /// </summary>
    public const string AttributeNameCurrentPowerMode = "CurrentPowerMode";

    /// <summary>
    ///   The name of to be used for the attribute for the node power descriptor 'Current Power Source'
    /// </summary>
    public const string AttributeNameCurrentPowerSource = "CurrentPowerSource";

    /// <summary>
    ///   The name of to be used for the attribute for the node power descriptor'Current Power Source Level'
    /// </summary>
    public const string AttributeNameCurrentPowerSourceLevel = "CurrentPowerSourceLevel";

    #endregion

    #region Fields

    /// <summary>
    ///   The node power descriptor row.
    /// </summary>
    private readonly ZigbeeProjectDataSet.NodePowerDescriptorRow nodePowerDescriptorRow;

    /// <summary>
    /// Holds the name/value attribute rows of this descriptor. The constructor always sets it, so
    /// it is not null unless a caller replaces it through the setter.
    /// </summary>
    private ZNodePowerDescriptorAttributesCollection nodePowerDescriptorAttributes;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    ///   Initializes a new instance of the <see cref="ZNodePowerDescriptor" /> class.
    /// </summary>
    /// <param name="row">
    ///   The row.
    /// </param>
    /// <param name="project">
    /// The project.
    /// </param>
    internal ZNodePowerDescriptor(DataRow row, ZigbeeProjectDataSet project)
    {
      // The cast throws InvalidCastException if the row comes from any table other than
      // NodePowerDescriptor, so a wrong row fails here rather than on a later property read.
      this.nodePowerDescriptorRow = (ZigbeeProjectDataSet.NodePowerDescriptorRow)row;
      this.Project = project;
      this.NodePowerDescriptorAttributes = new ZNodePowerDescriptorAttributesCollection
                                             {
                                               Project = project, 
                                               ParentNodePowerDescriptor = this
                                             };
      // Must run after the row and Project are set, because it looks up the attributes row through
      // NodePowerDescriptorId and the project tables.
      this.InitNodePowerDescriptorAttributes();
    }

    #endregion

    #region Public Properties

    /// <summary>
    ///   Gets or sets the available power source as a byte value as described by the 802.15.4 standard
    /// </summary>
    public byte AvailablePowerSources
    {
      get
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameAvailablePowerSources);

        // A missing attribute row and an empty value both read as 0. Any other text that is not a
        // number from 0 to 255 makes Convert.ToByte throw, for example "256" or "abc".
        return
          attribute != null
            ? Convert.ToByte(attribute.Value.Equals(string.Empty) ? "0" : attribute.Value)
            : (byte)0;
      }

      set
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameAvailablePowerSources);
        if (attribute != null)
        {
          attribute.BeginEdit();
          try
          {
            // The value is written with the invariant culture so that the getter's Convert.ToByte
            // can parse it back. For example, 5 is stored as "5".
            attribute.Value = value.ToString(CultureInfo.InvariantCulture);
          }
          finally
          {
            attribute.EndEdit();
          }
        }
      }
    }

    /// <summary>
    ///   Gets or sets the current power mode in which a devices is currently supporting the 802.15.4 the zigbee device power
    ///   mode as defined by the 802.15.4 standard
    /// </summary>
    public ZigbeeDevicePowerMode CurrentPowerMode
    {
      get
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameCurrentPowerMode);
        if (attribute != null)
        {
          // The comparison is ordinal and case sensitive, so "onwhenidle" or any text not matched
          // below reads back as Unknown.
          if (attribute.Value.Equals("OnWhenIdle"))
          {
            return ZigbeeDevicePowerMode.OnWhenIdle;
          }
          if (attribute.Value.Equals("OnPeriodically"))
          {
            return ZigbeeDevicePowerMode.OnPeriodically;
          }
          if (attribute.Value.Equals("OnWhenStimulated"))
          {
            return ZigbeeDevicePowerMode.OnWhenStimulated;
          }
        }

        // Reached when the attribute row is missing or holds empty or unknown text. Because of
        // this, a stored empty string and a missing row cannot be told apart.
        return ZigbeeDevicePowerMode.Unknown;
      }

      set
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameCurrentPowerMode);

        // If the attribute row does not exist yet, the assignment is dropped without any error.
        // CreateAttributes has to run first for the setters to take effect.
        if (attribute != null)
        {
          attribute.BeginEdit();
          try
          {
            switch (value)
            {
              case ZigbeeDevicePowerMode.OnWhenIdle:
                attribute.Value = "OnWhenIdle";
                break;
              case ZigbeeDevicePowerMode.OnPeriodically:
                attribute.Value = "OnPeriodically";
                break;
              case ZigbeeDevicePowerMode.OnWhenStimulated:
                attribute.Value = "OnWhenStimulated";
                break;
              default:
                // Unknown and any other value are stored as an empty string, which the getter maps
                // back to Unknown. The round trip therefore stays stable.
                attribute.Value = string.Empty;
                break;
            }
          }
          finally
          {
            attribute.EndEdit();
          }
        }
      }
    }

    /// <summary>
    ///   Gets or sets the power source in use as defined in the 802.15.4 standard
    /// </summary>
    public ZbmZdoEtCurrentPowerSource CurrentPowerSource
    {
      get
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameCurrentPowerSource);

        if (attribute != null)
        {
          // The stored text is the enum member name from ToString(), so renaming an enum member
          // makes values saved earlier read back as CeCurrentPowerSourceReserved.
          if (attribute.Value.Equals(ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceConstant.ToString()))
          {
            return ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceConstant;
          }

          if (attribute.Value.Equals(ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceRechargeableBattery.ToString()))
          {
            return ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceRechargeableBattery;
          }

          if (attribute.Value.Equals(ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceDisposableBattery.ToString()))
          {
            return ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceDisposableBattery;
          }
        }

        return ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceReserved;
      }

      set
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameCurrentPowerSource);

        if (attribute != null)
        {
          attribute.BeginEdit();
          try
          {
            switch (value)
            {
              case ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceConstant:
                attribute.Value = ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceConstant.ToString();
                break;
              case ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceRechargeableBattery:
                attribute.Value = ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceRechargeableBattery.ToString();
                break;
              case ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceDisposableBattery:
                attribute.Value = ZbmZdoEtCurrentPowerSource.CeCurrentPowerSourceDisposableBattery.ToString();
                break;
              default:
                // Any value other than the three named sources, including CeCurrentPowerSourceReserved,
                // is stored as an empty string.
                attribute.Value = string.Empty;
                break;
            }
          }
          finally
          {
            attribute.EndEdit();
          }
        }
      }
    }

    /// <summary>
    ///   Gets or sets the current power source level as defined by the 802.15.4 standard
    /// </summary>
    public ZbmZdoEtCurrentPowerSourceLevel CurrentPowerSourceLevel
    {
      get
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameCurrentPowerSourceLevel);
        if (attribute != null)
        {
          // The stored text is the member name, so it matches only when the enum names are
          // unchanged. Everything else reads back as CeCurrentPowerSourceLevelUnknown.
          if (attribute.Value.Equals(ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevelCritical.ToString()))
          {
            return ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevelCritical;
          }

          if (attribute.Value.Equals(ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel33.ToString()))
          {
            return ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel33;
          }

          if (attribute.Value.Equals(ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel66.ToString()))
          {
            return ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel66;
          }

          if (attribute.Value.Equals(ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel100.ToString()))
          {
            return ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel100;
          }
        }

        return ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevelUnknown;
      }

      set
      {
        ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow attribute =
          this.GetNodePowerDescriptorAttributeRow(ZNodePowerDescriptor.AttributeNameCurrentPowerSourceLevel);

        if (attribute != null)
        {
          attribute.BeginEdit();
          try
          {
            switch (value)
            {
              case ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevelCritical:
                attribute.Value = ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevelCritical.ToString();
                break;
              case ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel33:
                attribute.Value = ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel33.ToString();
                break;
              case ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel66:
                attribute.Value = ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel66.ToString();
                break;
              case ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel100:
                attribute.Value = ZbmZdoEtCurrentPowerSourceLevel.CeCurrentPowerSourceLevel100.ToString();
                break;
              default:
                attribute.Value = string.Empty;
                break;
            }
          }
          finally
          {
            attribute.EndEdit();
          }
        }
      }
    }

    /// <summary>
    ///   Gets or sets the node power descriptor attributes.
    /// </summary>
    public ZNodePowerDescriptorAttributesCollection NodePowerDescriptorAttributes
    {
      get
      {
        return this.nodePowerDescriptorAttributes;
      }

      set
      {
        this.nodePowerDescriptorAttributes = value;
      }
    }

    /// <summary>
    ///   Gets the node power description attributes id.
    /// </summary>
    public int NodePowerDescriptorAttributesId
    {
      get
      {
        // Throws IndexOutOfRangeException if no NodePowerDescriptorAttributes row exists for this
        // descriptor. If several exist, the first one returned by Select is used.
        var dataRows = this.GetNodePowerDescriptorAttributesRows();
        var row = (ZigbeeProjectDataSet.NodePowerDescriptorAttributesRow)dataRows[0];
        return row.NodePowerDescriptorAttributesId;
      }
    }

    /// <summary>
    /// Gets the node power descriptor id.
    /// </summary>
    public int NodePowerDescriptorId
    {
      get
      {
        return this.nodePowerDescriptorRow.NodePowerDescriptorId;
      }
    }

    #endregion

    #region Public Methods and Operators

    /// <summary>
    /// The copy from other node.
    /// </summary>
    /// <param name="otherNode">
    /// The other node.
    /// </param>
    public void CopyFromOtherNode(ZNode otherNode)
    {
      // The four typed properties are copied first, then every attribute row that has the same
      // name is copied as raw text. Values of the same name are therefore written twice, and the
      // raw copy wins.
      this.CurrentPowerMode = otherNode.NodePowerDescriptor.CurrentPowerMode;
      this.AvailablePowerSources = otherNode.NodePowerDescriptor.AvailablePowerSources;
      this.CurrentPowerSource = otherNode.NodePowerDescriptor.CurrentPowerSource;
      this.CurrentPowerSourceLevel = otherNode.NodePowerDescriptor.CurrentPowerSourceLevel;

      // The cast works because DataTable.Select returns a DataRow[] whose runtime type is the
      // typed row array of a typed DataSet table.
      var rows1 = (ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow[])this.GetNodePowerDescriptorAttributeRows();
      var rows2 = (ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow[])otherNode.NodePowerDescriptor.GetNodePowerDescriptorAttributeRows();
      foreach (var row1 in rows1)
      {
        // Attributes present only on this node are left unchanged, and attributes present only on
        // the other node are not added.
        var row2 = FindRowByName(rows2, row1.Name);
        if (row2 != null)
        {
          row1.BeginEdit();
          try
          {
            row1.Value = row2.Value;
          }
          finally
          {
            row1.EndEdit();
          }
        }
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Creates the attributes.
    /// </summary>
    internal void CreateAttributes()
    {
      // Creates the parent attributes row only when none exists, so calling this again adds no
      // duplicate. Unlike InitNodePowerDescriptorAttributes, this does not call AcceptChanges, so
      // the new row stays in the Added state.
      if (!this.GetNodePowerDescriptorAttributesRows().Any())
      {
        var attributesRow = this.Project.NodePowerDescriptorAttributes.NewNodePowerDescriptorAttributesRow();
        attributesRow.NodePowerDescriptorId = this.NodePowerDescriptorId;
        this.Project.NodePowerDescriptorAttributes.Rows.Add(attributesRow);
      }

      // The defaults are added only when exactly one parent row exists and it has no attributes.
      // With several parent rows, nothing is added.
      if ((this.GetNodePowerDescriptorAttributesRows().Count() == 1)
          && (!this.GetNodePowerDescriptorAttributeRows().Any()))
      {
        this.AddNodePowerDescriptorAttribute(ZNodePowerDescriptor.AttributeNameCurrentPowerMode, string.Empty);
        this.AddNodePowerDescriptorAttribute(ZNodePowerDescriptor.AttributeNameAvailablePowerSources, string.Empty);
        this.AddNodePowerDescriptorAttribute(ZNodePowerDescriptor.AttributeNameCurrentPowerSource, string.Empty);
        this.AddNodePowerDescriptorAttribute(ZNodePowerDescriptor.AttributeNameCurrentPowerSourceLevel, string.Empty);
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// The find row by name.
    /// </summary>
    /// <param name="otherRows">
    /// The other rows.
    /// </param>
    /// <param name="fieldName">
    /// The field name.
    /// </param>
    /// <returns>
    /// The NodePowerDescriptorAttributeRow.
    /// </returns>
    private static ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow FindRowByName(
      ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow[] otherRows, string fieldName)
    {
      return otherRows.FirstOrDefault(or => or.Name == fieldName);
    }

    /// <summary>
    /// The add node power descriptor attribute.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="value">The value.</param>
    private void AddNodePowerDescriptorAttribute(string name, string value)
    {
      // The collection's Add is responsible for linking the new row to this descriptor through
      // ParentNodePowerDescriptor.
      this.NodePowerDescriptorAttributes.Add(name, value);
    }

    /// <summary>
    /// Gets the node power descriptor attribute.
    /// </summary>
    /// <param name="attributeName">Name of the attribute.</param>
    /// <returns>
    /// </returns>
    private ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow GetNodePowerDescriptorAttributeRow(
      string attributeName)
    {
      // attributeName is placed in the filter between single quotes without escaping, so a name
      // that contains a quote breaks the expression.
      var foundRows =
        this.Project.NodePowerDescriptorAttribute.Select(
          string.Format(
            "NodePowerDescriptorAttributesId = {0} AND Name = '{1}'", 
            this.NodePowerDescriptorAttributesId, 
            attributeName));

      // Returns null when there is no match or more than one match, so duplicate names make the
      // property getters fall back to their default values.
      if (foundRows.Count() == 1)
      {
        return (ZigbeeProjectDataSet.NodePowerDescriptorAttributeRow)foundRows[0];
      }

      return null;
    }

    /// <summary>
    /// Gets the node power descriptor attribute row.
    /// </summary>
    /// <returns>
    /// The node power descriptor attribute row.
    /// </returns>
    private IEnumerable<DataRow> GetNodePowerDescriptorAttributeRows()
    {
      return this.Project.NodePowerDescriptorAttribute.Select(
        "NodePowerDescriptorAttributesId = " + this.NodePowerDescriptorAttributesId);
    }

    /// <summary>
    /// Gets the node power descriptor attributes row.
    /// </summary>
    /// <returns>
    /// </returns>
    private DataRow[] GetNodePowerDescriptorAttributesRows()
    {
      return this.Project.NodePowerDescriptorAttributes.Select("NodePowerDescriptorId = " + this.NodePowerDescriptorId);
    }

    /// <summary>
    /// The init node power descriptor attributes.
    /// </summary>
    private void InitNodePowerDescriptorAttributes()
    {
      // Makes sure a parent attributes row exists before any property getter calls
      // NodePowerDescriptorAttributesId. Without it, that getter would throw on a new descriptor.
      if (!this.GetNodePowerDescriptorAttributesRows().Any())
      {
        var attributesRow = this.Project.NodePowerDescriptorAttributes.NewNodePowerDescriptorAttributesRow();
        attributesRow.NodePowerDescriptorId = this.NodePowerDescriptorId;
        this.Project.NodePowerDescriptorAttributes.Rows.Add(attributesRow);
        // Commits the whole NodePowerDescriptorAttributes table, not just the new row, so any
        // other pending changes in that table are accepted too.
        this.Project.NodePowerDescriptorAttributes.AcceptChanges();
      }
    }

    #endregion
  }
}
