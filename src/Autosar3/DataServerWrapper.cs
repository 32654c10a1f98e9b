using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Autosar3
{
    /// <summary>
    /// Autosar 3.1 DataServer Wrapper
    /// </summary>
    public sealed class DataServerWrapper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataServerWrapper"/> class.
        /// </summary>
        public DataServerWrapper()
        {
        }

        /// <summary>
        /// Saves the specified domain to the specified file name.
        /// </summary>
        /// <param name="filename">The file name.</param>
        /// <param name="domain">The domain.</param>
        /// <returns>True if the file was successfully saved, otherwise false.</returns>
        public bool Save(string filename, IDomain domain)
        {
            // A null domain is reported as a failed save, and no file is touched.
            if (domain == null)
            {
                return false;
            }

            // reset file
            string normalized = System.IO.Path.GetFullPath(filename);
            // The path is made absolute first, so a relative name resolves against the current
            // working directory once, before the domain is rebound to the new file.
            IAsrFileReference asrFile = domain.New(normalized);
            domain.DefaultFile = asrFile;
            // The new default file is tagged with this version before saving, so the output is
            // written in that format whatever the domain held before.
            domain.DefaultFile.AsrVersion = AsrVersion.R16_AR;
            domain.Save();

            // True only means the calls above returned; a failure inside Save surfaces as an
            // exception, not as false.
            return true;
        }
    }
}
