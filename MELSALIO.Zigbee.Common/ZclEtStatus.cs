namespace MELSALIO.Zigbee.Common
{
    /// <summary>
    /// Status codes; Zigbee Cluster Library, Rev. 2.0, Table 2-9
    /// </summary>
    public enum ZclEtStatus
    {
        /// <summary>
        /// Values are one-byte wire codes with large gaps between groups, so a received byte may
        /// match no member; check Enum.IsDefined before naming it.
        /// </summary>
        ZclStatusCeSuccess                 =  0x00, ///!< Success status code
        ZclStatusCeFailure                 =  0x01, ///!< Failure status code
        /// <summary>
        /// 0x7E and 0x7F sit just below the 0x80 block, apart from the other general errors.
        /// </summary>
        ZclStatusCeNotAuthorized           =  0x7E, ///!< Not authorized status code
        ZclStatusCeReservedFieldNotZero    =  0x7F, ///!< Reserved field not zero status code
        /// <summary>
        /// 0x80 to 0x91 form a contiguous block of command and attribute errors.
        /// </summary>
        ZclStatusCeMalformedCommand        =  0x80, ///!< Malformed command status code
        ZclStatusCeUnsupClusterCommand     =  0x81, ///!< Unsupported cluster command status code
        ZclStatusCeUnsupGeneralCommand     =  0x82, ///!< Unsupported general command status code
        ZclStatusCeUnsupManuClusterCommand = 0x83, ///!< Unsupported manufacturer cluster command status code
        ZclStatusCeUnsupManuGeneralCommand = 0x84, ///!< Unsupported manufacturer general command status code
        ZclStatusCeInvalidField            = 0x85, ///!< Invalid field status code
        ZclStatusCeUnsupportedAttribute    = 0x86, ///!< Unsupported attribute status code
        ZclStatusCeInvalidValue            = 0x87, ///!< Invalid value status code
        ZclStatusCeReadOnly                = 0x88, ///!< Read-only attribute status code
        ZclStatusCeInsufficientSpace       = 0x89, ///!< Insufficient space status code
        ZclStatusCeDuplicateExists         = 0x8A, ///!< Duplicate exists status code
        ZclStatusCeNotFound                = 0x8B, ///!< Not found status code
        ZclStatusCeUnreportableAttribute   = 0x8C, ///!< Unreportable attribute status code
        ZclStatusCeInvalidDataType         = 0x8D, ///!< Invalid data type status code
        ZclStatusCeInvalidSelector         = 0x8E, ///!< Invalid selector status code
        ZclStatusCeWriteOnly               = 0x8F, ///!< Write-only status code
        ZclStatusCeInconsistentStartupState = 0x90, ///!< Inconsistent statup state status code
        ZclStatusCeDefinedOutOfBand        = 0x91, ///!< Defined out of band status code
        /// <summary>
        /// 0xC0 to 0xC2 report device-side faults rather than request errors.
        /// </summary>
        ZclStatusCeHardwareFailure         = 0xC0, ///!< Hardware failure status code
        ZclStatusCeSoftwareFailure         = 0xC1, ///!< Software failure status code
        ZclStatusCeCalibrationError        = 0xC2, ///!< Calibration error status code
        /// <summary>
        /// The codes from 0xFD upward carry meanings other than plain error results, and 0xFF is
        /// the highest one-byte code.
        /// </summary>
        ZclStatusCeClusterFiltered         = 0xFD, ///!< Cluster filtered status code
        ZclStatusCeNotification            = 0xFE, ///!< Notification status code
        ZclStatusCeHasResponded            = 0xFF, ///!< Has responded status code
    }
}
