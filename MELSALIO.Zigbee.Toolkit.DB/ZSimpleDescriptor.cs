/*
 * Wraps one typed simple-descriptor row of the project dataset and exposes its endpoint address,
 * profile, device id and version, and input and output cluster counts and lists as properties.
 * Every setter brackets its assignment with BeginEdit and EndEdit in a finally block, so the row's
 * edit is closed even when the assignment throws. The getters for the address, profile id and both
 * cluster lists swallow exceptions from the row and return 0 or null, while the other getters let
 * them propagate. CopyFromOtherEndPoint reads another endpoint's descriptor through these
 * properties and writes each value into this row in turn.
 */
using System;
using System.Linq;
using MELSALIO.Zigbee.ZoolkitLogger;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <inheritdoc />
    public class ZSimpleDescriptor : ZElementWrapper
    {
        /// <summary>
        /// The typed row that every property reads and writes; it is set once in the constructor.
        /// </summary>
        private readonly ZigbeeProjectDataSet.SimpleDescriptorRow simpleDescriptorRow;

        internal ZSimpleDescriptor(System.Data.DataRow row, ZigbeeProjectDataSet project)
        {
            // The cast throws InvalidCastException if the row is not a SimpleDescriptorRow, so
            // only rows of that table can be wrapped.
            simpleDescriptorRow = (ZigbeeProjectDataSet.SimpleDescriptorRow)row;
            Project = project;
        }

        /// <summary>The EndPoint of the device.</summary>
        public byte Address
        {
            get
            {
                try
                {
                    return simpleDescriptorRow.Address;
                }
                catch (Exception)
                {
                    // Any exception from the typed column read, such as the StrongTypingException
                    // a typed row raises for DBNull, is turned into address 0.
                    return 0;
                }
            }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.Address = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>The ID of the device.</summary>
        public ushort ApplicationDeviceId
        {
            // There is no catch here, unlike Address, so a DBNull device id surfaces as an
            // exception to the caller.
            get { return simpleDescriptorRow.ApplicationDeviceId; }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.ApplicationDeviceId = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>The Version of the device.</summary>
        public byte ApplicationDeviceVersion
        {
            get { return simpleDescriptorRow.ApplicationDeviceVersion; }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.ApplicationDeviceVersion = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>The number of the input clusters.</summary>
        public byte ApplicationInputClusterCount
        {
            get { return simpleDescriptorRow.ApplicationInputClusterCount; }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.ApplicationInputClusterCount = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>The List of application input cluster list.</summary>
        public ushort[] ApplicationInputClusterList
        {
            get
            {
                try
                {
                    return simpleDescriptorRow.ApplicationInputClusterList;
                }
                catch 
                {
                    // A failing read yields null rather than an empty array, so callers such as
                    // ApplicationInputClusterExists must test for null.
                    return null;
                }
            }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.ApplicationInputClusterList = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>The number of the output clusters.</summary>
        public byte ApplicationOutputClusterCount
        {
            get { return simpleDescriptorRow.ApplicationOutputClusterCount; }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.ApplicationOutputClusterCount = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>The List of application output cluster list.</summary>
        public ushort[] ApplicationOutputClusterList
        {
            get
            {
                try
                {
                    return simpleDescriptorRow.ApplicationOutputClusterList;
                }
                catch
                {
                    // Uses the same null fallback as the input list.
                    return null;
                }
            }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.ApplicationOutputClusterList = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>ProfileID of the device.</summary>
        public ushort ApplicationProfileId
        {
            get
            {
                try
                {
                    return simpleDescriptorRow.ApplicationProfileId;
                }
                catch (Exception)
                {
                    // Falls back to 0 on any exception, like Address.
                    return 0;
                }
            }
            set
            {
                simpleDescriptorRow.BeginEdit();
                try
                {
                    simpleDescriptorRow.ApplicationProfileId = value;
                }
                finally
                {
                    simpleDescriptorRow.EndEdit();
                }
            }
        }

        /// <summary>
        ///     Gets the simple descriptor identifier.
        /// </summary>
        /// <value>
        ///     The simple descriptor identifier.
        /// </value>
        public int SimpleDescriptorId
        {
            // Read-only: the id comes from the row and has no setter here.
            get { return simpleDescriptorRow.SimpleDescriptorId; }
        }

        /// <summary>Checks if a given cluster exists in SimpleDescriptor.</summary>
        /// <param name="clusterId">The cluster identifier.</param>
        public bool ApplicationInputClusterExists(ushort clusterId)
        {
            ushort[] clustersList = ApplicationInputClusterList;
            // A null list, including one returned after a failed read, gives false; otherwise any
            // matching id gives true, e.g. 6 in {0, 6, 8}.
            return clustersList != null && clustersList.Any(cid => cid == clusterId);
        }

        /// <summary>
        ///     Configure the current Simple descriptor from a given End Point.
        /// </summary>
        public void CopyFromOtherEndPoint(ZEndPoint oep)
        {
            try
            {
                // Properties are copied one at a time in this order, so a StrongTypingException
                // from a later source getter leaves the earlier values already written to this
                // row. For example, a DBNull device version leaves the address, profile id and
                // device id copied, and the counts and lists unchanged.
                Address = oep.SimpleDescriptor.Address;
                ApplicationProfileId = oep.SimpleDescriptor.ApplicationProfileId;
                ApplicationDeviceId = oep.SimpleDescriptor.ApplicationDeviceId;
                ApplicationDeviceVersion = oep.SimpleDescriptor.ApplicationDeviceVersion;
                // Counts and lists are copied as separate properties; nothing here checks that a
                // count matches its list's length.
                ApplicationInputClusterCount = oep.SimpleDescriptor.ApplicationInputClusterCount;
                ApplicationInputClusterList = oep.SimpleDescriptor.ApplicationInputClusterList;
                ApplicationOutputClusterCount = oep.SimpleDescriptor.ApplicationOutputClusterCount;
                ApplicationOutputClusterList = oep.SimpleDescriptor.ApplicationOutputClusterList;
            }
            catch (System.Data.StrongTypingException)
            {
                // The exception is logged with the source node and endpoint tag names and then
                // swallowed, so the caller gets no signal that the copy stopped partway.
                Log.Error("ZSimpleDescriptor.CopyFromOtherEndPoint has error. Node:" + oep.ParentNode.TagName + " EP:" + oep.TagName +
                          " has DBNull inSimpleDescriptor.");
            }
        }
    }
}
