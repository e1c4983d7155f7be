/*
 * Names four interface kinds, Serial, Ethernet, Mock and Unknown, numbered 0 to 3.
 */
namespace MELSALIO.Zigbee.Toolkit.DB
{
    public enum EInterfaceType
    {
        Serial,
        Ethernet,
        Mock,
        Unknown
    }
}
