/*
 * Checks the conversion of signals, data types, PDUs, I-PDU groups, frames, references and the
 * save step end to end, on signals.arxml and signals-errors.arxml. Each test calls Conversion.Run,
 * which loads the AUTOSAR 4 file, converts it and writes the AUTOSAR 3 file into the current
 * folder. The test then reads that file back by SHORT-NAME paths. Error checks look only at the
 * records the run added to the shared store. At and AssertLimits are local shorthands over that
 * reread document.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using Xunit;

namespace Vector.VelroNo.EcuExConverter.Tests
{
    /// <summary>
    /// Load, signals and their data types, PDUs, I-PDU groups, frames, references and save
    /// (Data/signals.arxml, Data/signals-errors.arxml).
    /// </summary>
    public class ConversionTests
    {
        /// <summary>
        /// All written tags are in the namespace of Conversion, so every Element lookup here is
        /// prefixed with it.
        /// </summary>
        private static readonly XNamespace Ns = Conversion.Ns;

        /// <summary>
        /// Walks a chain of child tags and returns the text of the last one, or null once any step
        /// is missing. Each step uses ?. for this. For example, At(timing, "CYCLIC-TIMING",
        /// "STARTING-TIME", "VALUE") gives the VALUE text, or null if CYCLIC-TIMING is absent. With
        /// no tags it returns the element's own text.
        /// </summary>
        private static string At(XElement element, params string[] tags)
        {
            foreach (string tag in tags)
            {
                element = element?.Element(Ns + tag);
            }

            return element?.Value;
        }

        /// <summary>
        /// Compares both limits of the data type at a path as written strings. A missing type or
        /// limit gives null and fails the Equal.
        /// </summary>
        private static void AssertLimits(Conversion run, string type, string lower, string upper)
        {
            Assert.Equal(lower, run.Value(type, "LOWER-LIMIT"));
            Assert.Equal(upper, run.Value(type, "UPPER-LIMIT"));
        }

        // ---- Load ----

        [Fact]
        public void GoodFileLoadsWithoutLoadRecords()
        {
            Conversion run = Conversion.Run("signals.arxml");

            // One combined assertion: a failure says only that some step failed, not which one.
            Assert.True(run.Loaded && run.Converted && run.Saved);
            // Records are filtered by id, so records of other kinds do not affect this test.
            Assert.Empty(run.RecordsOf(ErrorId.DataServerLoadFailed));
            Assert.Empty(run.RecordsOf(ErrorId.DataServerLoadNotApplied));
        }

        [Fact]
        public void MissingFileGivesFatalLoadFailedRecord()
        {
            // Run still converts and saves after the failed load, so an output document exists to
            // inspect.
            Conversion run = Conversion.Run("no-such-file.arxml");

            ErrorRecordItem record = Assert.Single(run.RecordsOf(ErrorId.DataServerLoadFailed));
            Assert.Equal(ErrorSeverity.Fatal, record.Severity);
            // The saved file has an AUTOSAR root but no packages.
            Assert.Null(run.Output.Root.Element(Ns + "TOP-LEVEL-PACKAGES"));
        }

        [Fact]
        public void DuplicateShortNameGivesLoadNotAppliedAndKeepsTheFirst()
        {
            Conversion run = Conversion.Run("signals-errors.arxml");

            // Single returns the one record so its severity and message can be checked; the
            // message is matched as a substring.
            ErrorRecordItem record = Assert.Single(run.RecordsOf(ErrorId.DataServerLoadNotApplied));
            Assert.Contains("contains already a child object", record.Message);
            // Exactly one SYSTEM-SIGNAL named Dup may appear anywhere in the output, which proves
            // the second one was dropped.
            Assert.Single(run.Output.Descendants(Ns + "SYSTEM-SIGNAL"), element => element.Element(Ns + "SHORT-NAME").Value == "Dup");
        }

        // ---- Signals and system signals ----

        [Fact]
        public void SignalsGroupsAndSystemSignalsAreLinked()
        {
            Conversion run = Conversion.Run("signals.arxml");

            Assert.Equal("/Sig/Speed", run.Value("/Sig/SpeedSignal", "SYSTEM-SIGNAL-REF"));
            // The group signal element is read whole so that its DEST attribute can be checked
            // too.
            XElement groupSignal = run.Find("/Sig/DoorGroup_gs").Element(Ns + "SYSTEM-SIGNAL-REF");
            Assert.Equal("/Sig/Door", groupSignal.Value);
            // The string cast gives null for a missing attribute, so an absent DEST fails the
            // Equal instead of throwing.
            Assert.Equal("SYSTEM-SIGNAL-GROUP", (string)groupSignal.Attribute("DEST"));
            // The refs of the group are compared in order.
            Assert.Equal(new[] { "/Sig/Speed", "/Sig/Temp" }, Conversion.Refs(run.Find("/Sig/Door"), "SYSTEM-SIGNAL-REFS"));
            // SD "SignalLength" in the ADMIN-DATA, no I-SIGNAL
            Assert.Equal("12", run.Value("/Sig/Counter", "LENGTH"));
        }

        [Fact]
        public void PatcherGivesLengthAndTypeFromNetworkRepresentation()
        {
            Conversion run = Conversion.Run("signals.arxml");

            Assert.Equal("16", run.Value("/Sig/Speed", "LENGTH"));
            Assert.Equal("/Sig/Speed_Type", run.Value("/Sig/Speed", "DATA-TYPE-REF"));
            Assert.Equal("INTEGER-TYPE", run.Find("/Sig/Speed_Type").Name.LocalName);
            // The limits equal the range of an unsigned 16-bit value, matching the LENGTH of 16
            // asserted above.
            AssertLimits(run, "/Sig/Speed_Type", "0", "65535");
            AssertLimits(run, "/Sig/Temp_Type", "-128", "127");
            Assert.Equal("REAL-TYPE", run.Find("/Sig/Level_Type").Name.LocalName);
            Assert.Equal("SINGLE", run.Value("/Sig/Level_Type", "ENCODING"));
            Assert.Equal("BOOLEAN-TYPE", run.Find("/Sig/Flag_Type").Name.LocalName);
            Assert.Equal("STRING-TYPE", run.Find("/Sig/Name_Type").Name.LocalName);
            // A string type keeps its maximum number of characters.
            Assert.Equal("9", run.Value("/Sig/Name_Type", "MAX-NUMBER-OF-CHARS"));
        }

        [Fact]
        public void SignedTypeTakesCompuScaleBoundsOrElseBoundsOfItsSize()
        {
            // The expected torque limits span both scales: -100 is the lower bound of the first,
            // 100 the upper bound of the second. Without scales the range of an n-bit two's
            // complement value is -2^(n-1) to 2^(n-1)-1. That gives -128..127 for 8 bits and
            // -32768..32767 for 16 bits.
            Conversion run = Conversion.Run("signals.arxml");

            // scales -100..0 and 1..100
            AssertLimits(run, "/Sig/Torque_Type", "-100", "100");
            // compu method without COMPU-INTERNAL-TO-PHYS: 8-bit two's complement
            AssertLimits(run, "/Sig/Gear_Type", "-128", "127");
            // COMPU-INTERNAL-TO-PHYS without scales: 16-bit two's complement
            AssertLimits(run, "/Sig/Slope_Type", "-32768", "32767");
        }

        [Fact]
        public void RealCompuScaleLimitsAreReadWithTheInvariantCulture()
        {
            // The culture is kept so the finally block can restore it. CurrentCulture is set per
            // thread, and later tests on this thread would otherwise parse and format with the
            // comma culture.
            CultureInfo saved = CultureInfo.CurrentCulture;
            // InvariantCulture is read-only, so it is cloned to get a copy whose separators can be
            // changed.
            var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            // With ',' as decimal and '.' as group separator, "-0.5" and "100.25" read with the
            // current culture would not give the expected limits.
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            try
            {
                CultureInfo.CurrentCulture = comma;
                Conversion run = Conversion.Run("signals.arxml");

                AssertLimits(run, "/Sig/Level_Type", "-0.5", "100.25");
            }
            finally
            {
                // Restores the culture even when an assertion above throws.
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public void SignalLengthReachesSystemSignalWithoutNetworkRepresentation()
        {
            Conversion run = Conversion.Run("signals.arxml");

            // The length comes from the signal, since no network representation exists to give it.
            Assert.Equal("4", run.Value("/Sig/Plain", "LENGTH"));
            // Without a network representation no data type is made or referenced.
            Assert.Null(run.Value("/Sig/Plain", "DATA-TYPE-REF"));
        }

        [Fact]
        public void FixedLengthBaseTypeWithMaxSizeIsRecordedAndConversionGoesOn()
        {
            Conversion run = Conversion.Run("signals-errors.arxml");

            // Conversion and save still succeed despite the recorded base type.
            Assert.True(run.Converted && run.Saved);
            ErrorRecordItem record = Assert.Single(run.RecordsOf(ErrorId.SwBaseTypeAbsSizeNotSpecified));
            // The cast to IIdentifiable throws if Related is another kind of object, which fails
            // the test as well.
            Assert.Equal("/Err/MaxSized", ((GenTool_CsDataServerDomAsr4.Iface.IIdentifiable)record.Related).AsrPath);
            // The correctly sized base type is still converted.
            Assert.NotNull(run.Find("/Err/Sized"));
        }

        [Fact]
        public void EqualSignalNamesInTwoPackagesAndASecondConversionGetTheirTypes()
        {
            // The first run's result is discarded. The second must give the same types, so state a
            // run leaves in the process must not change the next one.
            Conversion.Run("signals.arxml");
            Conversion run = Conversion.Run("signals.arxml");

            Assert.Equal("/Sig/Speed_Type", run.Value("/Sig/Speed", "DATA-TYPE-REF"));
            // A signal of the same short name in another package gets its own type in its own
            // package.
            Assert.Equal("/Other/Speed_Type", run.Value("/Other/Speed", "DATA-TYPE-REF"));
            // The other package's type has its own limits, not those of /Sig/Speed_Type.
            AssertLimits(run, "/Other/Speed_Type", "-128", "127");
        }

        // ---- PDUs, timing and groups ----

        [Fact]
        public void SignalIPduKeepsLengthInBitsAndSignalMappings()
        {
            Conversion run = Conversion.Run("signals.arxml");

            // The PDU length is compared in bits.
            Assert.Equal("64", run.Value("/Com/Pdu1", "LENGTH"));
            Assert.Equal("255", run.Value("/Com/Pdu1", "UNUSED-BIT-PATTERN"));
            // Path of one signal mapping inside the PDU; the values below are read from it.
            const string speed = "/Com/Pdu1/SpeedMapping";
            Assert.Equal("MOST-SIGNIFICANT-BYTE-FIRST", run.Value(speed, "PACKING-BYTE-ORDER"));
            Assert.Equal("/Sig/SpeedSignal", run.Value(speed, "SIGNAL-REF"));
            Assert.Equal("7", run.Value(speed, "START-POSITION"));
            Assert.Equal("20", run.Value(speed, "UPDATE-INDICATION-BIT-POSITION"));
            Assert.Equal("TRIGGERED-ON-CHANGE", run.Value(speed, "TRANSFER-PROPERTY"));
            const string door = "/Com/Pdu1/DoorMapping";
            Assert.Equal("MOST-SIGNIFICANT-BYTE-LAST", run.Value(door, "PACKING-BYTE-ORDER"));
            Assert.Equal("/Sig/DoorGroup_gs", run.Value(door, "SIGNAL-REF"));
            Assert.Equal("PENDING", run.Value(door, "TRANSFER-PROPERTY"));
            // TRIGGERED-WITHOUT-REPETITION is read but has no AUTOSAR 3 value.
            Assert.Equal("/Sig/PlainSignal", run.Value("/Com/Pdu1/PlainMapping", "SIGNAL-REF"));
            // The transfer property is left out because its value cannot be written in AUTOSAR 3.
            Assert.Null(run.Value("/Com/Pdu1/PlainMapping", "TRANSFER-PROPERTY"));
        }

        [Fact]
        public void IPduTimingKeepsDelayTrueTimingConditionAndFalseTiming()
        {
            Conversion run = Conversion.Run("signals.arxml");

            // The timing specification is a nested element of the PDU, so At is used to walk into
            // it.
            XElement timing = run.Find("/Com/Pdu1").Element(Ns + "I-PDU-TIMING-SPECIFICATION");
            Assert.Equal("0.01", At(timing, "MINIMUM-DELAY"));
            Assert.Equal("0.005", At(timing, "CYCLIC-TIMING", "STARTING-TIME", "VALUE"));
            Assert.Equal("0.1", At(timing, "CYCLIC-TIMING", "REPEATING-TIME", "VALUE"));
            Assert.Equal("0.001", At(timing, "CYCLIC-TIMING", "REPEATING-TIME", "TOLERANCE", "ABSOLUTE-TOLERANCE", "ABSOLUTE"));
            Assert.Equal("3", At(timing, "EVENT-CONTROLLED-TIMING", "NUMBER-OF-REPEATS"));
            Assert.Equal("0.02", At(timing, "EVENT-CONTROLLED-TIMING", "REPETITION-PERIOD", "VALUE"));
            // A repetition period can carry a relative tolerance, while the repeating time above
            // carries an absolute one.
            Assert.Equal("5", At(timing, "EVENT-CONTROLLED-TIMING", "REPETITION-PERIOD", "TOLERANCE", "RELATIVE-TOLERANCE", "RELATIVE"));

            XElement declaration = timing.Element(Ns + "TRANSMISSION-MODE-DECLARATION");
            // The first condition carries a data filter.
            XElement condition = declaration.Element(Ns + "TRANSMISSION-MODE-CONDITIONS").Element(Ns + "TRANSMISSION-MODE-CONDITION");
            // a negative MIN keeps its sign
            Assert.Equal("-5", At(condition, "DATA-FILTER", "NEW-IS-WITHIN", "MIN"));
            Assert.Equal("10", At(condition, "DATA-FILTER", "NEW-IS-WITHIN", "MAX"));
            Assert.Equal("/Com/Pdu1/SpeedMapping", At(condition, "SIGNAL-IN-I-PDU-REF"));
            // A condition without a data filter keeps its signal reference.
            XElement unfiltered = declaration.Element(Ns + "TRANSMISSION-MODE-CONDITIONS").Elements().ElementAt(1);
            // The second condition is written without a data filter.
            Assert.Null(unfiltered.Element(Ns + "DATA-FILTER"));
            Assert.Equal("/Com/Pdu1/SpeedMapping", At(unfiltered, "SIGNAL-IN-I-PDU-REF"));
            // Only the presence of the false timing is checked, not its content.
            Assert.NotNull(declaration.Element(Ns + "TRANSMISSION-MODE-FALSE-TIMING"));
        }

        [Fact]
        public void MultiplexedIPduKeepsSelectorFieldStaticAndDynamicParts()
        {
            Conversion run = Conversion.Run("signals.arxml");

            XElement mux = run.Find("/Com/Mux");
            // The multiplexed PDU's length is compared in bits, as for the other PDUs.
            Assert.Equal("64", At(mux, "LENGTH"));
            Assert.Equal("MOST-SIGNIFICANT-BYTE-FIRST", At(mux, "SELECTOR-FIELD-BYTE-ORDER"));
            Assert.Equal("4", At(mux, "SELECTOR-FIELD-LENGTH"));
            Assert.Equal("0", At(mux, "SELECTOR-FIELD-START-POSITION"));
            Assert.Equal("/Com/Pdu2", At(mux, "STATIC-PART", "I-PDU-REF"));
            // The static part holds a list of segment positions; the first is checked field by
            // field.
            XElement segment = mux.Element(Ns + "STATIC-PART").Element(Ns + "SEGMENT-POSITIONS").Element(Ns + "SEGMENT-POSITION");
            Assert.Equal("MOST-SIGNIFICANT-BYTE-FIRST", At(segment, "SEGMENT-BYTE-ORDER"));
            Assert.Equal("28", At(segment, "SEGMENT-LENGTH"));
            Assert.Equal("4", At(segment, "SEGMENT-POSITION"));
            XElement dynamicPart = mux.Element(Ns + "DYNAMIC-PART");
            Assert.Equal("MOST-SIGNIFICANT-BYTE-LAST", At(dynamicPart, "SEGMENT-POSITIONS", "SEGMENT-POSITION", "SEGMENT-BYTE-ORDER"));
            // Alternatives are compared position by position: Pdu1 is the initial dynamic part
            // with selector code 1, and Pdu2 has code 2.
            XElement[] alternatives = dynamicPart.Element(Ns + "DYNAMIC-PART-ALTERNATIVES").Elements().ToArray();
            Assert.Equal(new[] { "/Com/Pdu1", "/Com/Pdu2" }, alternatives.Select(item => At(item, "I-PDU-REF")));
            Assert.Equal(new[] { "true", "false" }, alternatives.Select(item => At(item, "INITIAL-DYNAMIC-PART")));
            Assert.Equal(new[] { "1", "2" }, alternatives.Select(item => At(item, "SELECTOR-FIELD-CODE")));
        }

        [Fact]
        public void OtherPdusKeepTheirLengthInBits()
        {
            Conversion run = Conversion.Run("signals.arxml");

            // Each PDU kind keeps its length in bits.
            Assert.Equal("64", run.Value("/Com/Nm", "LENGTH"));
            Assert.Equal("56", run.Value("/Com/Np", "LENGTH"));
            Assert.Equal("48", run.Value("/Com/Dcm", "LENGTH"));
            // A PDU without a specific AUTOSAR 3 kind is written as a user-defined PDU.
            Assert.Equal("USER-DEFINED-PDU", run.Find("/Com/Xcp").Name.LocalName);
            Assert.Equal("40", run.Value("/Com/Xcp", "LENGTH"));
        }

        [Fact]
        public void IPduGroupsKeepDirectionModeAndLinks()
        {
            Conversion run = Conversion.Run("signals.arxml");

            XElement groupA = run.Find("/Com/GroupA");
            Assert.Equal("I-PDU-GROUP", groupA.Name.LocalName);
            Assert.Equal("OUT", At(groupA, "COMMUNICATION-DIRECTION"));
            // Compared case-sensitively: the mode is written as "Normal", not in upper case.
            Assert.Equal("Normal", At(groupA, "COMMUNICATION-MODE"));
            Assert.Equal(new[] { "/Com/Pdu1", "/Com/Pdu2" }, Conversion.Refs(groupA, "I-PDU-REFS"));
            // Contained groups are written as refs in their own container.
            Assert.Equal(new[] { "/Com/GroupB" }, Conversion.Refs(groupA, "CONTAINED-I-PDU-GROUPS-REFS"));
            Assert.Equal("IN", run.Value("/Com/GroupB", "COMMUNICATION-DIRECTION"));
            // The Pdur group refers to an I-PDU triggering path on a channel, not to the PDU
            // itself.
            Assert.Equal(new[] { "/Com/Can/Channel/Pdu1Triggering" }, Conversion.Refs(run.Find("/Com/Pdur"), "I-PDU-REFS"));
        }

        // ---- Frames ----

        [Fact]
        public void CanFlexrayAndLinFramesKeepLengthAndPduMappings()
        {
            Conversion run = Conversion.Run("signals.arxml");

            Assert.Equal("FRAME", run.Find("/Com/CanFrame").Name.LocalName);
            // Frame length is compared as written, unlike the PDU lengths in bits above.
            Assert.Equal("8", run.Value("/Com/CanFrame", "FRAME-LENGTH"));
            const string can = "/Com/CanFrame/Pdu1Mapping";
            Assert.Equal("MOST-SIGNIFICANT-BYTE-FIRST", run.Value(can, "PACKING-BYTE-ORDER"));
            Assert.Equal("/Com/Pdu1", run.Value(can, "PDU-REF"));
            Assert.Equal("0", run.Value(can, "START-POSITION"));
            // The update bit of the PDU mapping is kept.
            Assert.Equal("63", run.Value(can, "UPDATE-INDICATION-BIT-POSITION"));

            Assert.Equal("16", run.Value("/Com/FrFrame", "FRAME-LENGTH"));
            Assert.Equal("MOST-SIGNIFICANT-BYTE-LAST", run.Value("/Com/FrFrame/MuxMapping", "PACKING-BYTE-ORDER"));
            Assert.Equal("/Com/Mux", run.Value("/Com/FrFrame/MuxMapping", "PDU-REF"));
            Assert.Equal("8", run.Value("/Com/FrFrame/MuxMapping", "START-POSITION"));

            // LIN frames keep length and mappings like CAN and FlexRay frames.
            Assert.Equal("4", run.Value("/Com/LinFrame", "FRAME-LENGTH"));
            Assert.Equal("/Com/Nm", run.Value("/Com/LinFrame/NmMapping", "PDU-REF"));
        }

        [Fact]
        public void OpaqueByteOrderGivesConversionIssue3()
        {
            Conversion run = Conversion.Run("signals-errors.arxml");

            // An opaque byte order gives exactly one ConversionIssue3 record.
            Assert.Single(run.RecordsOf(ErrorId.ConversionIssue3));
            // The mapping is still written with its PDU ref, only without a byte order.
            Assert.Equal("/Err/Pdu", run.Value("/Err/Frame/Opaque", "PDU-REF"));
            Assert.Null(run.Value("/Err/Frame/Opaque", "PACKING-BYTE-ORDER"));
        }

        // ---- References ----

        [Fact]
        public void MissingReferenceTargetGivesWarningAndConversionGoesOn()
        {
            // The file also holds a DATA-CONSTR with two rules.
            Conversion run = Conversion.Run("signals-errors.arxml");

            // Missing reference targets must not stop the conversion or the save.
            Assert.True(run.Converted && run.Saved);
            // Exactly two missing targets are expected in the messages.
            string[] missing = run.RecordsOf(ErrorId.EEC_GUI_EcuParamTrans_25).Select(record => record.Message).ToArray();
            Assert.Equal(2, missing.Length);
            // The trailing space tells "/Err/Missing" apart from "/Err/MissingPdu", which also
            // contains "/Err/Missing".
            Assert.Contains(missing, message => message.Contains("/Err/Missing "));
            Assert.Contains(missing, message => message.Contains("/Err/MissingPdu"));
            // A ref whose target is missing is left out.
            Assert.Null(run.Value("/Err/Lost", "SYSTEM-SIGNAL-REF"));
            // A ref list keeps its resolvable items and drops the others.
            Assert.Equal(new[] { "/Err/Pdu" }, Conversion.Refs(run.Find("/Err/Group"), "I-PDU-REFS"));
        }

        // ---- Save ----

        [Fact]
        public void PackageAndSubPackageKeepTheirDescriptionsOnceAndElementsComeFirst()
        {
            Conversion run = Conversion.Run("signals.arxml");

            XElement other = run.Find("/Other");
            // The package's description keeps both entries in order, each only once.
            Assert.Equal(new[] { "Other signals", "Andere Signale" }, other.Element(Ns + "DESC").Elements().Select(item => item.Value));
            // The sub-package keeps its own single description entry.
            Assert.Equal(new[] { "Kept for later" }, run.Find("/Other/Spare").Element(Ns + "DESC").Elements().Select(item => item.Value));
            // IsBefore compares document order, so ELEMENTS must come ahead of SUB-PACKAGES.
            Assert.True(other.Element(Ns + "ELEMENTS").IsBefore(other.Element(Ns + "SUB-PACKAGES")));
        }

        [Fact]
        public void SavedFileHoldsPackagesAndReferencePathsInTheCurrentFolder()
        {
            Conversion run = Conversion.Run("signals.arxml");

            // Run saves under the bare file name, so the output lands in the current folder.
            Assert.True(File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "signals.out.arxml")));
            Assert.Equal(Ns + "AUTOSAR", run.Output.Root.Name);
            string[] packages = run.Output.Root.Element(Ns + "TOP-LEVEL-PACKAGES").Elements(Ns + "AR-PACKAGE")
                .Select(package => package.Element(Ns + "SHORT-NAME").Value).ToArray();
            // Top-level packages are compared in this order.
            Assert.Equal(new[] { "Sig", "Other", "Com" }, packages);
            XElement reference = run.Find("/Com/CanFrame/Pdu1Mapping").Element(Ns + "PDU-REF");
            // A written ref carries a DEST attribute with the target's element kind.
            Assert.Equal("SIGNAL-I-PDU", (string)reference.Attribute("DEST"));
            Assert.Equal("/Com/Pdu1", reference.Value);
        }
    }
}
