using System;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.PA.EEC.ErrorHandling;

namespace Vector.VelroNo.EcuExConverter.Example
{
    /// <summary>
    /// Converts an AUTOSAR 4 ECU extract into an AUTOSAR 3 file:
    /// <c>dotnet run --project example -- input.arxml output.arxml</c>.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Loads, converts and saves, then prints the error records and what each call returned.
        /// </summary>
        /// <param name="args">The AUTOSAR 4 input file and the AUTOSAR 3 output file.</param>
        /// <returns>0 when every call succeeded, else 1 (2 for wrong arguments).</returns>
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <input.arxml> <output.arxml>");
                return 2;
            }

            var wrapper4 = new DataServer.Autosar4.DataServerWrapper(new ImportCheck());
            bool loaded = wrapper4.Load(args[0]);
            bool converted = wrapper4.Convert(out GenTool_CsDataServerDomAsr.Iface.IDomain domain);
            bool saved = new DataServer.Autosar3.DataServerWrapper().Save(args[1], domain);

            foreach (ErrorRecordItem item in ErrorRecordStore.Instance.Items)
            {
                Console.WriteLine("{0} {1}: {2}", item.Severity, item.Id, item.Message);
            }

            Console.WriteLine("Load: {0}, Convert: {1}, Save: {2}", loaded, converted, saved);
            return (loaded && converted && saved) ? 0 : 1;
        }
    }
}
