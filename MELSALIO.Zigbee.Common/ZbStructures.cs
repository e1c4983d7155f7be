namespace MELSALIO.Zigbee.Common
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values count up from 0 in declaration order, so reordering or inserting members changes the
    /// numbers native code sees.
    /// </summary>
    public enum ZbDeviceState
    {
        /* Hold */
        DevHold = 0,
        /* Initialized - not started automatically */
        DevInit,
        /* Device is discovering zigbee network */
        DevNwkDisc,
        /* Device is joining zigbee network */
        DevNwkJoining,
        /* Device is rejoining network */
        DevNwkRejoin,
        /* Device joined, but not yet authenticated by trust center */
        DevEndDeviceUnauth,
        /* Started as ZigBee End Device After successful join, authentication... */
        DevEndDevice,
        /* Device joined, authenticated and is a router */
        DevRouter,
        /* Starting as ZigBee Coordinator */
        DevCoordStarting,
        /* Started as ZigBee Coordinator */
        DevZbCoord,
        /* Device has lost information about its parent... */
        DevNwkOrphan,
        /* Device has just left the network */
        DevLeave,
        /* Unknown device state, can happen when the device is reset right the moment */
        DevUnknown
    }

    public enum ZbmAfEtDestAddrMode
    {
        CeDestAddrModeGroup = 0x01,
        CeDestAddrModeNwk = 0x02,
        CeDestAddrModeIeee = 0x03,
        CeDestAddrModeBroadcast = 0x0F
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ZbmAfStAddr
    {
        public ushort ShortAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] IeeeAddr;
        /// <summary>
        /// With no MarshalAs, the enum marshals as a 4-byte int, so the native field must be as
        /// wide.
        /// </summary>
        public ZbmAfEtDestAddrMode AddrMode;
        public byte DestEndpoint;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ZbmAfStIncomingData
    {
        [MarshalAs(UnmanagedType.U2)]
        public ushort Group;

        [MarshalAs(UnmanagedType.U2)]
        public ushort Cluster;

        [MarshalAs(UnmanagedType.U2)]
        public ushort SrcAddr;

        [MarshalAs(UnmanagedType.U1)]
        public byte SrcEndpoint;

        [MarshalAs(UnmanagedType.U1)]
        public byte DestEndpoint;

        [MarshalAs(UnmanagedType.U1)]
        public byte Broadcast;

        [MarshalAs(UnmanagedType.U1)]
        public byte LinkQuality;

        [MarshalAs(UnmanagedType.U1)]
        public byte SecurityUse;

        /// <summary>
        /// Default packing adds one pad byte after SecurityUse, putting this at offset 12 and
        /// IpDataPtr at 20 (32-bit) or 24 (64-bit).
        /// </summary>
        [MarshalAs(UnmanagedType.U4)]
        public uint TimeStamp; // TICKS_PER_SEC

        [MarshalAs(UnmanagedType.U1)]
        public byte TransSeqNum;

        [MarshalAs(UnmanagedType.U1)]
        public byte Length;

        /// <summary>
        /// Length is one byte, so at most 255 payload bytes are described here.
        /// </summary>
        public IntPtr IpDataPtr;
    }

    public enum ZbmBoolean
    {
        ZbmFalse = 0,
        ZbmTrue
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ZbmStString
    {
        public byte Length;
        /// <summary>
        /// Inline 17-character buffer: at most 16 characters survive marshalling, plus the
        /// terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string cString;
    }
}
