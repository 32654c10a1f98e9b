/*
 * Builds an AUTOSAR 3 domain in memory, saves it through the AUTOSAR 3 DataServerWrapper, and
 * reads the file back as XML to check packages, sub-packages and descriptions. A second test
 * expects a null domain to make Save return false without creating a file. The assembly attribute
 * runs all tests of the assembly one at a time, and both tests write fixed file names into the
 * working directory.
 */
using System.IO;
using System.Xml.Linq;
using GenTool_CsDataServerBase;
using IDomain = GenTool_CsDataServerDomAsr.Iface.IDomain;
using GenTool_CsDataServerDomAsr.Iface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vector.VelroNo.EcuExConverter.Tests
{
    public class SaveTests
    {
        /// <summary>Makes an AUTOSAR 3 domain the way Autosar4.DataServerWrapper makes it.</summary>
        private static IDomain NewDomain()
        {
            // A project domain is created first, and the AUTOSAR domain creator is found through
            // the project's managers by type.
            IDomainCreator projectCreator = new GenTool_CsDataServerBase.Impl.DataServerManager().DataServer.CreateDomainCreator();
            var project = (IProject)projectCreator.Create();
            IDomainCreator creator = project.Manager.Managers.FindByManagerType("GenTool_CsDataServerDomAsr").CreateDomainCreator();
            // Parent is set before Create so that the new domain belongs to the project.
            creator.Parent = project;
            return (IDomain)creator.Create();
        }

        [Fact]
        public void SaveWritesPackagesElementsAndDescriptions()
        {
            IDomain domain = NewDomain();
            IARPackage package = ((IAUTOSAR)domain.Model).AddNewTopLevelPackage();
            package.ShortName = "Pkg";
            IARPackage sub = package.AddNewSubPackage();
            sub.ShortName = "Sub";
            // DescSpecified is set alongside filling Desc, so the written file is expected to
            // carry DESC.
            sub.DescSpecified = true;
            sub.Desc.AddNewL2().Value = "A description";

            string name = "save-test.arxml";
            // File.Delete does not throw when the file is absent. Deleting first ensures that what
            // is read back comes from this save.
            File.Delete(name);
            Assert.True(new DataServer.Autosar3.DataServerWrapper().Save(name, domain));

            XDocument document = XDocument.Load(name);
            // This is the AUTOSAR 3.2.1 namespace the saved file is read in.
            XNamespace ns = "http://autosar.org/3.2.1";
            XElement written = document.Root.Element(ns + "TOP-LEVEL-PACKAGES").Element(ns + "AR-PACKAGE");
            Assert.Equal("Pkg", written.Element(ns + "SHORT-NAME").Value);
            XElement subWritten = written.Element(ns + "SUB-PACKAGES").Element(ns + "AR-PACKAGE");
            Assert.Equal("Sub", subWritten.Element(ns + "SHORT-NAME").Value);
            Assert.Equal("A description", subWritten.Element(ns + "DESC").Element(ns + "L-2").Value);
        }

        [Fact]
        public void SaveOfNullDomainFailsAndWritesNothing()
        {
            string name = "save-null-test.arxml";
            // Deleting first means File.Exists can only be true if Save wrote the file.
            File.Delete(name);
            Assert.False(new DataServer.Autosar3.DataServerWrapper().Save(name, null));
            Assert.False(File.Exists(name));
        }
    }
}
