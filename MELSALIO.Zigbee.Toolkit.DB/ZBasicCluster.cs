using System.Data;
using System.Text;
using MELSALIO.Zigbee.Common;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    ///     ZBasicCluster
    /// </summary>
    public class ZBasicCluster : ZCluster
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ZBasicCluster" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="project">The project.</param>
        public ZBasicCluster(DataRow row, ZigbeeProjectDataSet project) : base(row, project)
        {
        }

        /// <summary>
        ///     Gets or sets the attribute manufacturer name.
        /// </summary>
        /// <value>
        ///     The attribute manufacturer name.
        /// </value>
        public string AttributeManufacturerName
        {
            get
            {
                // 0x0004 is the attribute id used here for ManufacturerName; a missing attribute
                // reads as an empty string.
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0004);
                return attribute == null ? string.Empty : attribute.DataValueAsString;
            }
            set
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0004);
                if (attribute == null)
                {
                    // The attribute is created on the first write, so setting the value on a
                    // cluster that does not have it yet adds a record.
                    attribute = ClusterAttributes.Add();
                    attribute.Id = 0X0004;
                    attribute.Name = "ManufacturerName";
                }
                // Bytes are UTF-8 encoded, as the character string type is read. A null value makes
                // GetBytes throw ArgumentNullException after a new attribute may already have been
                // added.
                attribute.ValueData = Encoding.UTF8.GetBytes(value);
                attribute.ValueType = ZclEtDataType.CeDataTypeCharStr;
            }
        }

        /// <summary>
        ///     Gets or sets the attribute model identifier.
        /// </summary>
        /// <value>
        ///     The attribute model identifier.
        /// </value>
        public string AttributeModelIdentifier
        {
            get
            {
                // 0x0005 holds ModelIdentifier and follows the same read and create rules as
                // ManufacturerName.
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0005);
                return attribute == null ? string.Empty : attribute.DataValueAsString;
            }
            set
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0005);
                if (attribute == null)
                {
                    attribute = ClusterAttributes.Add();
                    attribute.Id = 0X0005;
                    attribute.Name = "ModelIdentifier";
                }
                attribute.ValueData = Encoding.UTF8.GetBytes(value);
                attribute.ValueType = ZclEtDataType.CeDataTypeCharStr;
            }
        }
    }
}
