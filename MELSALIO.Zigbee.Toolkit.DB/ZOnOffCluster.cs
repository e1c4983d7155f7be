/*
 * Exposes the On/Off cluster's attribute 0 as a bool stored in one byte, creating the attribute on
 * first write and raising PropertyChanged only when the byte changes.
 */
namespace MELSALIO.Zigbee.Toolkit.DB;

using System;
using System.ComponentModel;
using System.Data;

using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.ZoolkitLogger;

using static MELSALIO.Zigbee.Toolkit.DB.ZigbeeProjectDataSet;

public class ZOnOffCluster : ZCluster, INotifyPropertyChanged
{
	#region Constructors

	public ZOnOffCluster(DataRow row, ZigbeeProjectDataSet project)
		: base(row, project)
	{ }

	#endregion

	#region Events

	public event PropertyChangedEventHandler PropertyChanged;

	#endregion

	#region Public Properties

	public bool AttributeOnOff
	{
		get
		{
			ZClusterAttribute ca = ClusterAttributes.GetAttributeById(0);
			// Only a first byte of 1 reads as true; a missing attribute or any other byte reads as
			// false.
			return ca != null && ca.ValueData[0] == 1;
		}
		set
		{
			lock (this)
			{
				ZClusterAttribute ca = ClusterAttributes.GetAttributeById(0);
				if (ca == null)
				{
					ca = ClusterAttributes.Add();
					ca.Id = 0;
					ca.Name = "OnOff";
					// A new attribute starts at byte 0, so a first set to false leaves it at 0
					// with no log or event, while true writes 1.
					ca.ValueData = new byte[1];
					ca.ValueType = ZclEtDataType.CeDataTypeBoolean;
				}

				var newValue = !value ? new byte[] { 0 } : new byte[] { 1 };
				// Setting the current value neither writes, logs nor raises PropertyChanged.
				if (ca.ValueData[0] != newValue[0])
				{
					ca.ValueData = newValue;
					Log.Debug("EP:" + ParentEndPoint.SimpleDescriptor.Address + "AttributeOnOff changed to:" + ca.ValueData[0]);
					if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("AttributeOnOff"));
				}
			}
		}
	}

	#endregion
}
