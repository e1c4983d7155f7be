// Stand-in for the ZigBee coordinator device behind IZigbeeConnectionInteract. It is not the
// device: it sends nothing over the air, it writes each ZCL command it is given to the console
// and keeps the line in Sent, so that an example or a test can see what would have gone out.
using System;
using System.Collections.Generic;
using MELSALIO.Zigbee.Common;

namespace MELSALIO.Zigbee.Stubs
{
    public class CoordinatorStandIn : IZigbeeConnectionInteract
    {
        private bool connected = true;
        private bool autoReconnect;

        /// <summary>The commands written while connected, one line each, oldest first.</summary>
        public List<string> Sent { get; } = new List<string>();

        public bool Connected() { return connected; }

        public void Disconnect() { connected = false; }

        public void SetAutoReconnect(bool autoReconnect) { this.autoReconnect = autoReconnect; }

        public bool GetAutoReconnect() { return autoReconnect; }

        public bool ZclGroupsRemoveAll(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1)
        {
            return Send($"ZclGroupsRemoveAll dstAddr=0x{dstAddr:X4} dstEndpoint=0x{dstEndpoint:X2} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclIdentifyEndpoint(ushort dstAddr, byte dstEndpoint, ushort identifyTime, byte srcEndpoint = 1)
        {
            return Send($"ZclIdentifyEndpoint dstAddr=0x{dstAddr:X4} dstEndpoint=0x{dstEndpoint:X2} identifyTime={identifyTime} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclIdentifyGroup(ushort group, ushort identifyTime, byte srcEndpoint = 1)
        {
            return Send($"ZclIdentifyGroup group=0x{group:X4} identifyTime={identifyTime} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclIdentifyScene(ushort group, byte scene, ushort identifyTime, byte srcEndpoint = 1)
        {
            return Send($"ZclIdentifyScene group=0x{group:X4} scene=0x{scene:X2} identifyTime={identifyTime} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclLevelMoveTo(ZbmAfStAddr stAddr, byte level, ushort transitionTime, ZbmBoolean withOnOff, byte srcEndpoint = 1)
        {
            return Send($"ZclLevelMoveTo addrMode={stAddr.AddrMode} shortAddr=0x{stAddr.ShortAddr:X4} destEndpoint=0x{stAddr.DestEndpoint:X2} level={level} transitionTime={transitionTime} withOnOff={withOnOff} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclSceneRecall(ushort group, byte scene, byte srcEndpoint = 1)
        {
            return Send($"ZclSceneRecall group=0x{group:X4} scene=0x{scene:X2} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclToggleEndpoint(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1)
        {
            return Send($"ZclToggleEndpoint dstAddr=0x{dstAddr:X4} dstEndpoint=0x{dstEndpoint:X2} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclToggleGroup(ushort group, byte srcEndpoint = 1)
        {
            return Send($"ZclToggleGroup group=0x{group:X4} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclTurnOffEndpoint(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1)
        {
            return Send($"ZclTurnOffEndpoint dstAddr=0x{dstAddr:X4} dstEndpoint=0x{dstEndpoint:X2} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclTurnOffGroup(ushort group, byte srcEndpoint = 1)
        {
            return Send($"ZclTurnOffGroup group=0x{group:X4} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclTurnOnEndpoint(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1)
        {
            return Send($"ZclTurnOnEndpoint dstAddr=0x{dstAddr:X4} dstEndpoint=0x{dstEndpoint:X2} srcEndpoint=0x{srcEndpoint:X2}");
        }

        public bool ZclTurnOnGroup(ushort group, byte srcEndpoint = 1)
        {
            return Send($"ZclTurnOnGroup group=0x{group:X4} srcEndpoint=0x{srcEndpoint:X2}");
        }

        private bool Send(string line)
        {
            if (!connected)
            {
                return false;
            }
            Console.WriteLine("[coordinator] " + line);
            Sent.Add(line);
            return true;
        }
    }
}
