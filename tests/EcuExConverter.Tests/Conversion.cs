using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using IDomain = GenTool_CsDataServerDomAsr.Iface.IDomain;

namespace Vector.VelroNo.EcuExConverter.Tests
{
    /// <summary>
    /// One run of the converter as the example joins it: Load, Convert and Save of a file under Data/.
    /// </summary>
    internal sealed class Conversion
    {
        public static readonly XNamespace Ns = "http://autosar.org/3.2.1";

        public bool Loaded { get; private set; }

        public bool Converted { get; private set; }

        public bool Saved { get; private set; }

        /// <summary>The error records this run added.</summary>
        public List<ErrorRecordItem> Records { get; private set; }

        /// <summary>The AUTOSAR 3 file written.</summary>
        public XDocument Output { get; private set; }

        public static Conversion Run(string dataFile)
        {
            var run = new Conversion();
            int before = ErrorRecordStore.Instance.Items.Count;
            var wrapper4 = new DataServer.Autosar4.DataServerWrapper(new ImportCheck());
            run.Loaded = wrapper4.Load(Path.Combine("Data", dataFile));
            run.Converted = wrapper4.Convert(out IDomain domain);
            string output = Path.GetFileNameWithoutExtension(dataFile) + ".out.arxml";
            run.Saved = new DataServer.Autosar3.DataServerWrapper().Save(output, domain);
            run.Output = XDocument.Load(output);
            run.Records = ErrorRecordStore.Instance.Items.Skip(before).ToList();
            return run;
        }

        /// <summary>The written element at an AUTOSAR path ("/Pkg/Element"), or null.</summary>
        public XElement Find(string path)
        {
            return Output.Descendants().FirstOrDefault(element => element.Element(Ns + "SHORT-NAME") != null && PathOf(element) == path);
        }

        /// <summary>The text of a child element of the element at a path.</summary>
        public string Value(string path, string tag)
        {
            return Find(path)?.Element(Ns + tag)?.Value;
        }

        /// <summary>The texts of the items of a container element, such as the paths of a list of references.</summary>
        public static string[] Refs(XElement element, string container)
        {
            return element.Element(Ns + container).Elements().Select(item => item.Value).ToArray();
        }

        /// <summary>The records of one id.</summary>
        public List<ErrorRecordItem> RecordsOf(ErrorId id)
        {
            return Records.Where(record => record.Id == id).ToList();
        }

        private static string PathOf(XElement element)
        {
            return string.Concat(element.AncestorsAndSelf().Reverse()
                .Select(item => item.Element(Ns + "SHORT-NAME"))
                .Where(name => name != null)
                .Select(name => "/" + name.Value));
        }
    }
}
