/*
 * Declares what callers can do with a Zigbee connection: check or drop it, control auto-reconnect,
 * and send ZCL commands to one endpoint (short address plus endpoint), to a group, or to a group's
 * scene. Every ZCL command returns a bool and takes a source endpoint that defaults to 1.
 */
namespace MELSALIO.Zigbee.Common
{
    public interface IZigbeeConnectionInteract
    {
        bool Connected();
        void Disconnect();
        void SetAutoReconnect(bool autoReconnect);
        bool GetAutoReconnect();
        bool ZclGroupsRemoveAll(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1);
        bool ZclIdentifyEndpoint(ushort dstAddr, byte dstEndpoint, ushort identifyTime, byte srcEndpoint = 1);
        bool ZclIdentifyGroup(ushort group, ushort identifyTime, byte srcEndpoint = 1);
        bool ZclIdentifyScene(ushort group, byte scene, ushort identifyTime, byte srcEndpoint = 1);
        /// <summary>
        /// Unlike the other commands, this one takes its destination as a single ZbmAfStAddr and
        /// its on/off option as a ZbmBoolean.
        /// </summary>
        bool ZclLevelMoveTo(ZbmAfStAddr stAddr, byte level, ushort transitionTime, ZbmBoolean withOnOff, byte srcEndpoint = 1);
        bool ZclSceneRecall(ushort group, byte scene, byte srcEndpoint = 1);
        bool ZclToggleEndpoint(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1);
        bool ZclToggleGroup(ushort group, byte srcEndpoint = 1);
        bool ZclTurnOffEndpoint(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1);
        bool ZclTurnOffGroup(ushort group, byte srcEndpoint = 1);
        bool ZclTurnOnEndpoint(ushort dstAddr, byte dstEndpoint, byte srcEndpoint = 1);
        bool ZclTurnOnGroup(ushort group, byte srcEndpoint = 1);
    }
}
