namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// A kind of unit, known by the model identifier that its Basic cluster reports.
    /// </summary>
    public class ZUnitType
    {
        public enum DeviceType
        {
            Dimmer,
            CurtainSwitch,
            WiserZI,
            Other
        }

        public ZUnitType(string modelId, DeviceType devType)
        {
            ModelId = modelId;
            DevType = devType;
        }

        public string ModelId { get; private set; }

        public DeviceType DevType { get; private set; }
    }
}
