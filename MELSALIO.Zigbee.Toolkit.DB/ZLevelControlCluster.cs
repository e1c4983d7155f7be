/*
 * Exposes the level-control attributes of a cluster as typed properties. Each property reads or
 * writes a raw byte array held by an attribute, which it looks up by id in the inherited
 * ClusterAttributes collection. A setter creates the attribute, with its id and name, when the
 * lookup finds none, and a getter returns 0 in that case. One-byte values sit in ValueData[0].
 * Two-byte values are stored high byte first and rebuilt by multiplying the first byte by 256.
 */
using System;
using System.Data;
using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.ZoolkitLogger;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    ///     ZLevelControlCluster
    /// </summary>
    public class ZLevelControlCluster : ZCluster
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ZLevelControlCluster" /> class.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="project">The project.</param>
        public ZLevelControlCluster(DataRow row, ZigbeeProjectDataSet project) : base(row, project)
        {
        }

        /// <summary>
        ///     Gets or sets the attribute current level.
        /// </summary>
        /// <value>
        ///     The attribute current level.
        /// </value>
        public byte AttributeCurrentLevel
        {
            get
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0000);
                // Only the first byte is read, matching the single unsigned 8-bit byte that the
                // setter stores.
                return attribute == null ? (byte) 0 : attribute.ValueData[0];
            }
            set
            {
                // The lookup, creation and compare-then-replace run under a lock on this instance,
                // so two setters on the same cluster cannot both add the attribute or interleave
                // their writes; the getter takes no lock.
                lock (this)
                {
                    ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0000);
                    if (attribute == null)
                    {
                        attribute = ClusterAttributes.Add();
                        attribute.Id = 0X0000;
                        attribute.Name = "CurrentLevel";
                        // A new attribute starts with one zero byte so the comparison below has a
                        // byte to read; as a result, setting 0 on a fresh attribute returns early
                        // without logging.
                        attribute.ValueData = new byte[1];
                        attribute.ValueType = ZclEtDataType.CeDataTypeUint8;
                    }
                    // Optimización para reinicio
                    byte[] currentValue = {value};
                    // An unchanged value returns before the write and the log line, so repeated
                    // sets of the same level leave ValueData and the log untouched; an existing
                    // attribute also keeps whatever ValueType it already had.
                    if (attribute.ValueData[0] == currentValue[0])
                    {
                        return;
                    }
                    attribute.ValueData = currentValue;
                    // The log line names the endpoint by reading ParentEndPoint's simple
                    // descriptor address, and it runs only when the level actually changes.
                    Log.Info("EP:" + ParentEndPoint.SimpleDescriptor.Address + "AttributeCurrentLevel changed to:" + attribute.ValueData[0]);
                }
            }
        }

        /// <summary>
        ///     Gets or sets the attribute on level.
        /// </summary>
        /// <value>
        ///     The attribute on level.
        /// </value>
        public byte AttributeOnLevel
        {
            get
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0011);
                return attribute == null ? (byte) 0 : attribute.ValueData[0];
            }
            set
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0011);
                if (attribute == null)
                {
                    attribute = ClusterAttributes.Add();
                    attribute.Id = 0X0011;
                    attribute.Name = "OnLevel";
                }
                // Unlike the current level setter, this one always writes a fresh one-byte array
                // and resets the type to UInt8, even when the value is unchanged.
                attribute.ValueData = new byte[1];
                attribute.ValueData[0] = value;
                attribute.ValueType = ZclEtDataType.CeDataTypeUint8;
            }
        }

        /// <summary>
        ///     Gets or sets the attribute on off transition time.
        /// </summary>
        /// <value>
        ///     The attribute on off transition time.
        /// </value>
        public UInt16 AttributeOnOffTransitionTime
        {
            get
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0010);
                // Rebuilds the big-endian value: bytes {0x01, 0x2C} give 1*256 + 44 = 300.
                return attribute == null ? (ushort) 0 : (ushort) (attribute.ValueData[0]*256 + attribute.ValueData[1]);
            }
            set
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0010);
                if (attribute == null)
                {
                    attribute = ClusterAttributes.Add();
                    attribute.Id = 0X0010;
                    attribute.Name = "OnOffTransitionTime";
                }
                attribute.ValueData = new byte[2];
                // High byte first: 300 (0x012C) becomes {0x01, 0x2C}, which the getter turns back
                // into 300.
                attribute.ValueData[0] = (byte) (value >> 8);
                attribute.ValueData[1] = (byte) (value);
                attribute.ValueType = ZclEtDataType.CeDataTypeUint16;
            }
        }

        /// <summary>
        ///     Gets or sets the attribute remaining time.
        /// </summary>
        /// <value>
        ///     The attribute remaining time.
        /// </value>
        public UInt16 AttributeRemainingTime
        {
            get
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0001);
                return attribute == null ? (ushort) 0 : (ushort) (attribute.ValueData[0]*256 + attribute.ValueData[1]);
            }
            set
            {
                ZClusterAttribute attribute = ClusterAttributes.GetAttributeById(0X0001);
                if (attribute == null)
                {
                    attribute = ClusterAttributes.Add();
                    attribute.Id = 0X0001;
                    attribute.Name = "RemainingTime";
                }
                // Uses the same two-byte, high-byte-first layout as the on/off transition time, so
                // the getter reads it back with the same arithmetic.
                attribute.ValueData = new byte[2];
                attribute.ValueData[0] = (byte) (value >> 8);
                attribute.ValueData[1] = (byte) (value);
                attribute.ValueType = ZclEtDataType.CeDataTypeUint16;
            }
        }
    }
}
