namespace MELSALIO.Zigbee.Common
{

    /// <summary>
    ///  /**< ZigBee PRO Datatype IDs; taken from Zigbee Cluster Library,
    ///  Rev. 2.0 document.
    /// </summary>
    public enum ZclEtDataType
    {
                                            // Data Type Range
        CeDataTypeNoData           =   0x00,    ///!< no data
        /// <summary>
        /// Values are wire type IDs, not sizes. Each family occupies a block of eight codes, with
        /// the width rising by one per step; for example, 0x08 is 8-bit data and 0x0F is 64-bit
        /// data.
        /// </summary>
        CeDataTypeData8            =   0x08,    ///!< 8-bit data
        CeDataTypeData16           =   0x09,    ///!< 16-bit data
        CeDataTypeData24           =   0x0A,    ///!< 24-bit data
        CeDataTypeData32           =   0x0B,    ///!< 32-bit data
        CeDataTypeData40           =   0x0C,    ///!< 40-bit data
        CeDataTypeData48           =   0x0D,    ///!< 48-bit data
        CeDataTypeData56           =   0x0E,    ///!< 56-bit data
        CeDataTypeData64           =   0x0F,    ///!< 64-bit data
        /// <summary>
        /// Boolean stands alone at 0x10, and the codes 0x11 to 0x17 have no member, so casting one
        /// of them yields an unnamed value.
        /// </summary>
        CeDataTypeBoolean          =   0x10,    ///!< Boolean
        CeDataTypeBitmap8          =   0x18,    ///!< 8-bit bitmap
        CeDataTypeBitmap16         =   0x19,    ///!< 16-bit bitmap
        CeDataTypeBitmap24         =   0x1A,    ///!< 24-bit bitmap
        CeDataTypeBitmap32         =   0x1B,    ///!< 32-bit bitmap
        CeDataTypeBitmap40         =   0x1C,    ///!< 40-bit bitmap
        CeDataTypeBitmap48         =   0x1D,    ///!< 48-bit bitmap
        CeDataTypeBitmap56         =   0x1E,    ///!< 56-bit bitmap
        CeDataTypeBitmap64         =   0x1F,    ///!< 64-bit bitmap
        /// <summary>
        /// Unsigned and signed integers form adjacent blocks; 0x20 plus n minus 1 gives the
        /// unsigned type n bytes wide, for example 0x23 for four bytes.
        /// </summary>
        CeDataTypeUint8            =   0x20,    ///!< Unsigned 8-bit data
        CeDataTypeUint16           =   0x21,    ///!< Unsigned 16-bit data
        CeDataTypeUint24           =   0x22,    ///!< Unsigned 24-bit data
        CeDataTypeUint32           =   0x23,    ///!< Unsigned 32-bit data
        CeDataTypeUint40           =   0x24,    ///!< Unsigned 40-bit data
        CeDataTypeUint48           =   0x25,    ///!< Unsigned 48-bit data
        CeDataTypeUint56           =   0x26,    ///!< Unsigned 56-bit data
        CeDataTypeUint64           =   0x27,    ///!< Unsigned 64-bit data
        CeDataTypeInt8             =   0x28,    ///!< Signed 8-bit data
        CeDataTypeInt16            =   0x29,    ///!< Signed 16-bit data
        CeDataTypeInt24            =   0x2A,    ///!< Signed 24-bit data
        CeDataTypeInt32            =   0x2B,    ///!< Signed 32-bit data
        CeDataTypeInt40            =   0x2C,    ///!< Signed 40-bit data
        CeDataTypeInt48            =   0x2D,    ///!< Signed 48-bit data
        CeDataTypeInt56            =   0x2E,    ///!< Signed 56-bit data
        CeDataTypeInt64            =   0x2F,    ///!< Signed 64-bit data
        CeDataTypeEnum8            =   0x30,    ///!< 8-bit enumeration
        CeDataTypeEnum16           =   0x31,    ///!< 16-bit enumeration
        /// <summary>
        /// Floating point types use 0x38 to 0x3A; 0x3B to 0x3F are undefined here.
        /// </summary>
        CeDataTypeSemiPrec         =   0x38,    ///!< Semi-precision
        CeDataTypeSinglePrec       =   0x39,    ///!< Single Precision
        CeDataTypeDoublePrec       =   0x3A,    ///!< Double Precision
        /// <summary>
        /// String IDs pair short and long forms: 0x41 and 0x42 versus 0x43 and 0x44, with octet
        /// strings before character strings.
        /// </summary>
        CeDataTypeOctetStr         =   0x41,    ///!< Octet String
        CeDataTypeCharStr          =   0x42,    ///!< Character String
        CeDataTypeLongOctetStr     =   0x43,    ///!< Long Octet String
        CeDataTypeLongCharStr      =   0x44,    ///!< Long Character String
        /// <summary>
        /// Collection types leave gaps between them, at 0x48, 0x4C and 0x50 to 0x51.
        /// </summary>
        CeDataTypeArray            =   0x48,    ///!< Array
        CeDataTypeStruct           =   0x4C,    ///!< Structure
        CeDataTypeSet              =   0x50,    ///!< Set
        CeDataTypeBag              =   0x51,    ///!< Bag
        /// <summary>
        /// Time and identifier types sit high, from 0xE0 upward, so a one-byte field holds every ID
        /// in this enum.
        /// </summary>
        CeDataTypeTod              =   0xE0,    ///!< Time of Day
        CeDataTypeDate             =   0xE1,    ///!< Date
        CeDataTypeUtc              =   0xE2,    ///!< UTCTime
        CeDataTypeClusterId        =   0xE8,    ///!< Cluster ID
        CeDataTypeAttrId           =   0xE9,    ///!< Attribute ID
        CeDataTypeBacOid           =   0xEA,    ///!< BACnet OID
        CeDataTypeIeeeAddr         =   0xF0,    ///!< IEEE Address 
        CeDataType128BitSecKey     =   0xF1,    ///!< Security Key
        /// <summary>
        /// 0xFF is the catch-all for a type ID that is not recognised.
        /// </summary>
        CeDataTypeUnknown          =   0xFF,    ///!< Unknown
    }  /* zbm_ce_zcl_data_type_t */
 
}
