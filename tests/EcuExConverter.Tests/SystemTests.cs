using System;
using System.Linq;
using System.Xml.Linq;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using Xunit;

namespace Vector.VelroNo.EcuExConverter.Tests
{
    /// <summary>
    /// Gateways, end-to-end protection, the system and its data mappings (Data/system*.arxml).
    /// </summary>
    public class SystemTests
    {
        private static readonly XNamespace Ns = Conversion.Ns;

        /// <summary>The mapping file is converted once for the tests that read it.</summary>
        private static readonly Lazy<Conversion> Mapping = new Lazy<Conversion>(() => Conversion.Run("system-mapping.arxml"));

        /// <summary>The data type written for a system signal of the mapping file, or null.</summary>
        private static XElement DataType(string signal)
        {
            string path = Mapping.Value.Value("/Map/" + signal, "DATA-TYPE-REF");
            return path == null ? null : Mapping.Value.Find(path);
        }

        [Fact]
        public void GatewayKeepsEcuFrameMappingAndIPduMappingWithTargetAndDefaultValue()
        {
            Conversion run = Conversion.Run("system.arxml");

            Assert.True(run.Converted);
            Assert.Empty(run.RecordsOf(ErrorId.EEC_GUI_EcuParamTrans_24));
            XElement gateway = run.Find("/Sys/Gateway");
            Assert.Equal("/Sys/Gw", gateway.Element(Ns + "ECU-REF").Value);

            XElement frameMapping = gateway.Element(Ns + "FRAME-MAPPINGS").Element(Ns + "FRAME-MAPPING");
            Assert.Equal("/Sys/Can/Ch1/FrameTrig", frameMapping.Element(Ns + "SOURCE-FRAME-REF").Value);
            Assert.Equal("/Sys/Can/Ch2/FrameTrig", frameMapping.Element(Ns + "TARGET-FRAME-REF").Value);

            XElement pduMapping = gateway.Element(Ns + "I-PDU-MAPPINGS").Element(Ns + "I-PDU-MAPPING");
            Assert.Equal("/Sys/Can/Ch1/PduTrig", pduMapping.Element(Ns + "SOURCE-I-PDU-REF").Value);
            XElement target = pduMapping.Element(Ns + "TARGET-I-PDU");
            Assert.Equal("/Sys/Can/Ch2/PduTrig", target.Element(Ns + "TARGET-I-PDU-REF").Value);
            XElement element = target.Element(Ns + "DEFAULT-VALUE").Element(Ns + "DEFAULT-VALUE-ELEMENTS").Element(Ns + "DEFAULT-VALUE-ELEMENT");
            // Written in the file as binary 0b10100101 and octal 010.
            Assert.Equal("165", element.Element(Ns + "ELEMENT-BYTE-VALUE").Value);
            Assert.Equal("8", element.Element(Ns + "ELEMENT-POSITION").Value);
        }

        [Fact]
        public void GatewaySplitsGroupMappingPerMemberAndSkipsOnlyMappingsItCannotMap()
        {
            Conversion run = Conversion.Run("system.arxml");

            // Before them stand a mapping with an unresolved source, one without a target and one
            // from a smaller to a larger group: each is skipped, the later mappings are kept.
            XElement[] mappings = run.Find("/Sys/Gateway").Element(Ns + "SIGNAL-MAPPINGS").Elements().ToArray();
            Assert.Equal(3, mappings.Length);
            Assert.All(mappings, mapping => Assert.Equal("I-SIGNAL-MAPPING", mapping.Name.LocalName));
            // "st" + MD5 of "<group triggering>_<member signal>" on each channel
            string speed = "/st5731ce537edd3c0683adcf81484ee1db";
            string temp = "/st6e4c63b8c5ecf4598b7bac173ca0b09f";
            Assert.Equal("/Sys/Can/Ch1" + speed, mappings[0].Element(Ns + "SOURCE-SIGNAL-REF").Value);
            Assert.Equal("/Sys/Can/Ch2" + speed, mappings[0].Element(Ns + "TARGET-SIGNAL-REF").Value);
            Assert.Equal("/Sys/Can/Ch1" + temp, mappings[1].Element(Ns + "SOURCE-SIGNAL-REF").Value);
            Assert.Equal("/Sys/Can/Ch2" + temp, mappings[1].Element(Ns + "TARGET-SIGNAL-REF").Value);
            Assert.Equal("/Sys/Can/Ch1/RpmTrig", mappings[2].Element(Ns + "SOURCE-SIGNAL-REF").Value);
            Assert.Equal("/Sys/Can/Ch2/RpmTrig", mappings[2].Element(Ns + "TARGET-SIGNAL-REF").Value);
        }

        [Fact]
        public void EndToEndProtectionKeepsProfileAndLinksPduAndSignalGroup()
        {
            Conversion run = Conversion.Run("system.arxml");

            XElement profile = run.Find("/Sys/E2E/Prot").Element(Ns + "END-TO-END-PROFILE");
            Assert.Equal("PROFILE_01", profile.Element(Ns + "CATEGORY").Value);
            Assert.Equal("8", profile.Element(Ns + "COUNTER-OFFSET").Value);
            Assert.Equal("0", profile.Element(Ns + "CRC-OFFSET").Value);
            Assert.Equal(new[] { "17", "18" }, Conversion.Refs(profile, "DATA-IDS"));
            Assert.Equal("0", profile.Element(Ns + "DATA-ID-MODE").Value);
            Assert.Equal("64", profile.Element(Ns + "DATA-LENGTH").Value);
            Assert.Equal("2", profile.Element(Ns + "MAX-DELTA-COUNTER-INIT").Value);

            XElement pdu = run.Find("/Sys/E2E/Prot").Element(Ns + "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS").Element(Ns + "END-TO-END-PROTECTION-I-SIGNAL-I-PDU");
            Assert.Equal("/Sys/Pdu", pdu.Element(Ns + "I-SIGNAL-I-PDU-REF").Value);
            // The group reference resolves through "<group>_gs"; the checker links the group's first signal.
            Assert.Equal("/Sys/Speed", pdu.Element(Ns + "I-SIGNAL-GROUP-REF").Value);
            Assert.Empty(run.RecordsOf(ErrorId.EEC_GUI_EcuParamTrans_25));
        }

        [Fact]
        public void SystemKeepsVersionsAndFibexElementsWithGroupSignalAndWithoutNmConfig()
        {
            Conversion run = Conversion.Run("system.arxml");

            Assert.Equal("1.2.0", run.Value("/Sys/Car", "ECU-EXTRACT-VERSION"));
            Assert.Equal("3.0.1", run.Value("/Sys/Car", "SYSTEM-VERSION"));
            Assert.Equal(new[] { "/Sys/Gw", "/Sys/Group_gs", "/Sys/Rpm" }, Conversion.Refs(run.Find("/Sys/Car"), "FIBEX-ELEMENT-REFS"));
        }

        [Fact]
        public void SignalMappingGivesSignalsTheTypeOfTheirApplicationDataType()
        {
            Assert.True(Mapping.Value.Converted);
            Assert.Equal("BOOLEAN-TYPE", DataType("MapBool").Name.LocalName);

            // STRING: the signal length 24 (bits) from its special data gives 24 / 8 + 1 characters.
            XElement text = DataType("MapText");
            Assert.Equal("STRING-TYPE", text.Name.LocalName);
            Assert.Equal("4", text.Element(Ns + "MAX-NUMBER-OF-CHARS").Value);

            XElement integer = DataType("MapInt");
            Assert.Equal("INTEGER-TYPE", integer.Name.LocalName);
            Assert.Equal("-5", integer.Element(Ns + "LOWER-LIMIT").Value);
            Assert.Equal("100", integer.Element(Ns + "UPPER-LIMIT").Value);

            // 1e300 does not fit a float.
            XElement real = DataType("MapReal");
            Assert.Equal("REAL-TYPE", real.Name.LocalName);
            Assert.Equal("DOUBLE", real.Element(Ns + "ENCODING").Value);
            Assert.Equal("0.5", real.Element(Ns + "LOWER-LIMIT").Value);
            Assert.Equal("1e300", real.Element(Ns + "UPPER-LIMIT").Value);

            // An array of the integer type gives the type of one element.
            XElement array = DataType("MapArr");
            Assert.Equal("INTEGER-TYPE", array.Name.LocalName);
            Assert.Equal("100", array.Element(Ns + "UPPER-LIMIT").Value);
        }

        [Fact]
        public void NetworkRepresentationGivesBaseTypeWithCompuMethodLimits()
        {
            // An 8-bit NONE base type alone would give 0..255.
            XElement type = DataType("MapNet");
            Assert.Equal("INTEGER-TYPE", type.Name.LocalName);
            Assert.Equal("0", type.Element(Ns + "LOWER-LIMIT").Value);
            Assert.Equal("200", type.Element(Ns + "UPPER-LIMIT").Value);
        }

        [Fact]
        public void SignalGroupMappingGivesRecordAndNestedArrayElementSignalsTheirTypes()
        {
            Assert.Equal("BOOLEAN-TYPE", DataType("MapRecA").Name.LocalName);
            // Record element B maps its array through a nested type mapping, without a signal of its own.
            XElement element = DataType("MapElem");
            Assert.Equal("INTEGER-TYPE", element.Name.LocalName);
            Assert.Equal("-5", element.Element(Ns + "LOWER-LIMIT").Value);
        }

        [Fact]
        public void UnsupportedCategoryComplexElementAndStringWithoutLengthAreRecordedAndGiveNoType()
        {
            Conversion run = Mapping.Value;

            Assert.Contains("/Map/If/Axis", Assert.Single(run.RecordsOf(ErrorId.CategoryNotSupported)).Message);
            Assert.Contains("/Map/RecT", Assert.Single(run.RecordsOf(ErrorId.ComplexDataTypesNotSupported)).Message);
            Assert.Contains("/Map/MapTextNoLen", Assert.Single(run.RecordsOf(ErrorId.SystemSignalsLengthEmpty)).Message);
            Assert.Null(DataType("MapAxis"));
            Assert.Null(DataType("MapArrRec"));
            // An array whose element type has no data definition properties gives no type either.
            Assert.Null(DataType("MapArrBool"));
            Assert.Null(DataType("MapTextNoLen"));
        }
    }
}
