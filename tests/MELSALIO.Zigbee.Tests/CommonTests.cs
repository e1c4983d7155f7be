/*
 * xUnit tests for the Common helpers: CRC-16 over a byte range, file name and project file checks,
 * profile and logical type names, ZCL data type lengths and the property comparer. The assembly
 * attribute turns off parallel running for every test class in this assembly, so tests that add
 * listeners to the static Log.LoggerEvent do not hear entries logged by tests running at the same
 * time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using MELSALIO.Zigbee.Common;
using MELSALIO.Zigbee.Common.SortableBindingList;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELSALIO.Zigbee.Tests
{
    public class CommonTests
    {
        [Fact]
        public void Crc16CoversTheGivenRangeFromTheSeed()
        {
            // The nine digits sit between two bytes of padding on each side, so checkCrc16(buf, 2,
            // 9) reads only them; a length of 0 reads nothing and returns 0xFA50, which shows that
            // value is the starting seed.
            byte[] buf = Encoding.ASCII.GetBytes("xx123456789yy");
            // Expected values worked out with Python's binascii.crc_hqx(b"123456789", 0xFA50).
            Assert.Equal((ushort)0x0156, Crc16Ccitt.checkCrc16(buf, 2, 9));
            Assert.Equal((ushort)0xFA50, Crc16Ccitt.checkCrc16(buf, 5, 0));
        }

        [Fact]
        public void FileNamesAreOneToThirtyTwoCharactersWithoutForbiddenOnes()
        {
            Assert.True(Valiadation.RegexIsValidFileName("Living room"));
            // The limit is inclusive: 32 characters pass and 33 fail; an empty name and one
            // holding '?' also fail.
            Assert.True(Valiadation.RegexIsValidFileName(new string('a', 32)));
            Assert.False(Valiadation.RegexIsValidFileName(new string('a', 33)));
            Assert.False(Valiadation.RegexIsValidFileName(""));
            Assert.False(Valiadation.RegexIsValidFileName("a?b"));
        }

        [Fact]
        public void ProjectFileWithADoctypeIsRefused()
        {
            string file = Path.GetTempFileName();
            try
            {
                // A document type declaration with an internal entity makes the check fail, while
                // the same file without it passes.
                File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<!DOCTYPE x [<!ENTITY e \"v\">]>\n<x/>");
                Assert.False(ZCommon.CheckProjectFileValidity(file));
                File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<x/>");
                Assert.True(ZCommon.CheckProjectFileValidity(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ProfileAndLogicalTypeConversions()
        {
            // 0x0104 is the Home Automation profile id; an id with no entry, such as 0x0000, gives
            // the text Unknown.
            Assert.Equal("Home Automation", ZigbeeApplicationProfileConversion.ApplicationProfileAsStringById(0x0104));
            Assert.Equal("Unknown", ZigbeeApplicationProfileConversion.ApplicationProfileAsStringById(0x0000));
            Assert.Equal("Advanced Metering Initiative", ZigbeeApplicationProfileConversion.ApplicationProfileAsStringById((ushort)Profile.SmartEnergy));
            Assert.Equal("End Device", ZigbeeDeviceLogicTypeConversion.LogicalTypeAsStringById(2));
            Assert.Equal("Unknown", ZigbeeDeviceLogicTypeConversion.LogicalTypeAsStringById(7));
            Assert.Equal(ZbmZdoEtLogicalType.CeLogicalTypeCoordinator, ZigbeeDeviceLogicTypeConversion.LogicalTypeById(0));
            Assert.Equal(ZbmZdoEtLogicalType.CeLogicalTypeUnknown, ZigbeeDeviceLogicTypeConversion.LogicalTypeById(3));
            // Only the low three bits pick the type, while the string form compares the whole byte.
            Assert.Equal(ZbmZdoEtLogicalType.CeLogicalTypeRouter, ZigbeeDeviceLogicTypeConversion.LogicalTypeById(0x11));
            Assert.Equal("Unknown", ZigbeeDeviceLogicTypeConversion.LogicalTypeAsStringById(0x11));
        }

        /// <summary>
        /// Each row pairs a ZCL data type with the byte length ZclIfGetDataTypeLength must return,
        /// from 1 for Boolean to 8 for an IEEE address; Uint56 is listed with 0.
        /// </summary>
        [Theory]
        [InlineData(ZclEtDataType.CeDataTypeBoolean, 1)]
        [InlineData(ZclEtDataType.CeDataTypeUint16, 2)]
        [InlineData(ZclEtDataType.CeDataTypeInt24, 3)]
        [InlineData(ZclEtDataType.CeDataTypeUtc, 4)]
        [InlineData(ZclEtDataType.CeDataTypeUint40, 5)]
        [InlineData(ZclEtDataType.CeDataTypeUint48, 6)]
        [InlineData(ZclEtDataType.CeDataTypeIeeeAddr, 8)]
        [InlineData(ZclEtDataType.CeDataTypeUint56, 0)]
        public void DataTypeLengths(ZclEtDataType type, int length)
        {
            Assert.Equal(length, ZigBeeClusterTypes.ZclIfGetDataTypeLength(type));
        }

        public class Item
        {
            public int Rank { get; set; }
        }

        [Fact]
        public void PropertyComparerSortsBothWays()
        {
            var list = new List<Item> { new Item { Rank = 3 }, new Item { Rank = 1 }, new Item { Rank = 2 } };
            // The comparer reads Rank through a PropertyDescriptor, so Item's property is found by
            // name at run time; the list starts as 3, 1, 2.
            PropertyDescriptor rank = TypeDescriptor.GetProperties(typeof(Item))["Rank"];

            list.Sort(new PropertyComparer<Item>(rank, ListSortDirection.Ascending));
            Assert.Equal(new[] { 1, 2, 3 }, list.ConvertAll(i => i.Rank));

            list.Sort(new PropertyComparer<Item>(rank, ListSortDirection.Descending));
            Assert.Equal(new[] { 3, 2, 1 }, list.ConvertAll(i => i.Rank));
        }
    }
}
