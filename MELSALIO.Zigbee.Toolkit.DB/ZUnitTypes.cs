/*
 * Holds a fixed table of known unit model identifiers, each paired with a DeviceType.
 */
using System.Collections.Generic;

namespace MELSALIO.Zigbee.Toolkit.DB
{
    /// <summary>
    /// The units the toolkit knows, one for each unit picture in Properties/Resources.
    /// </summary>
    public static class ZUnitTypes
    {
        /// <summary>
        /// Items is readonly only as a field: the List itself can still be changed by any caller.
        /// The Dimmer and CurtainSwitch entries are the models NetworkTests drives with
        /// ToggleDimmer and ToggleCurtainController, and UENDDEVICE and Unknown are the ids those
        /// tests expect for end devices and unlisted units.
        /// </summary>
        public static readonly List<ZUnitType> Items = new List<ZUnitType>
        {
            new ZUnitType("U102RWMZB", ZUnitType.DeviceType.Other),
            new ZUnitType("U104BD500ZB", ZUnitType.DeviceType.Dimmer),
            new ZUnitType("U104CD500ZB", ZUnitType.DeviceType.Dimmer),
            new ZUnitType("U104ND500ZB", ZUnitType.DeviceType.Dimmer),
            new ZUnitType("U105RHH001ZB", ZUnitType.DeviceType.Other),
            new ZUnitType("U106RWMZB", ZUnitType.DeviceType.Other),
            new ZUnitType("U201DST600ZB", ZUnitType.DeviceType.Dimmer),
            new ZUnitType("U201SCN300ZB", ZUnitType.DeviceType.CurtainSwitch),
            new ZUnitType("U201SRY2KWZB", ZUnitType.DeviceType.Other),
            new ZUnitType("U202DST600ZB", ZUnitType.DeviceType.Dimmer),
            new ZUnitType("U202SCN600ZB", ZUnitType.DeviceType.CurtainSwitch),
            new ZUnitType("U202SRY2KWZB", ZUnitType.DeviceType.Other),
            new ZUnitType("UENDDEVICE", ZUnitType.DeviceType.Other),
            new ZUnitType("Unknown", ZUnitType.DeviceType.Other),
            new ZUnitType("Wiser_Mk2", ZUnitType.DeviceType.WiserZI),
            new ZUnitType("ZigBee_Module_Test_Harness", ZUnitType.DeviceType.Other),
            new ZUnitType("Zoolkit", ZUnitType.DeviceType.Other)
        };
    }
}
