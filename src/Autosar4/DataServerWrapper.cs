using System;
using System.Text;
using GenTool_CsDataServerBase;
using Vector.VelroNo.Dev.Helper.FileHelper;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass;
using Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass;
using Vector.VelroNo.PA.EEC.ErrorHandling;

namespace Vector.VelroNo.EcuExConverter.DataServer.Autosar4
{
    /// <summary>
    /// The Class DataServerWrapper.
    /// </summary>
    public sealed class DataServerWrapper
    {
        #region Fields

        /// <summary>
        /// The member autosar 4
        /// </summary>
        private GenTool_CsDataServerDomAsr4.Model.VAUTOSAR m_autosar4;

        /// <summary>
        /// The member autosar 3.
        /// </summary>
        private GenTool_CsDataServerDomAsr.Model.VAUTOSAR m_autosar3;

        /// <summary>
        /// Member Autosar4 Domain
        /// </summary>
        private GenTool_CsDataServerDomAsr4.Iface.IDomain m_asr4;

        /// <summary>
        /// Member Autosar3 Domain
        /// </summary>
        private GenTool_CsDataServerDomAsr.Iface.IDomain m_asr3;

        /// <summary>
        /// Member ImportChecker used for additional references, especially when using a previous version of the data server.
        /// </summary>
        private ImportCheck m_importCheck;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the DataServerWrapper import check.
        /// </summary>
        /// <value>The DataServerWrapper ImportCheck.</value>
        public ImportCheck ImportCheck
        {
            get
            {
                return m_importCheck;
            }

            set
            {
                m_importCheck = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DataServerWrapper"/> class.
        /// </summary>
        /// <param name="importCheck">The ImportChecker for references.</param>
        public DataServerWrapper(ImportCheck importCheck)
        {
            // The import checker is stored first so it is available to both conversion passes; the
            // constructor does not check it for null, and Convert dereferences it.
            ImportCheck = importCheck;

            // Now create an empty project for load the AUTOSAR V4 source
            var dataServer = new GenTool_CsDataServerBase.Impl.DataServerManager().DataServer;
            // A throwaway project is created only to host the two domains; both must share this
            // project as parent so its message event covers loads into either.
            IDomainCreator domainCreatorProj = dataServer.CreateDomainCreator();
            ((IProjectData)domainCreatorProj).FilePath = new TempFile().Path; // temporary place since we don't save anything
            var proj = (IProject)domainCreatorProj.Create();
            // Now create an AUTOSAR V4 domain as a child of our project
            IDomainCreator domainCreatorAsr4 = proj.Manager.Managers.FindByManagerType("GenTool_CsDataServerDomAsr4").CreateDomainCreator();
            // The AUTOSAR 4 domain becomes a child of the project so its load messages reach
            // MessageHandler.
            domainCreatorAsr4.Parent = proj;
            // This is the empty AUTOSAR V3 domain.
            IDomainCreator domainCreatorAsr3 = proj.Manager.Managers.FindByManagerType("GenTool_CsDataServerDomAsr").CreateDomainCreator();
            // The AUTOSAR 3 domain starts empty and is filled by Convert.
            domainCreatorAsr3.Parent = proj;
            // Create the domains for AUTOSAR 4 and 3.
            m_asr4 = (GenTool_CsDataServerDomAsr4.Iface.IDomain)domainCreatorAsr4.Create();
            // Both domains are created before the handler is attached, so messages raised during
            // their creation are not reported.
            m_asr3 = (GenTool_CsDataServerDomAsr.Iface.IDomain)domainCreatorAsr3.Create();

            // Register a message handler.
            proj.MessageEvent += this.MessageHandler;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads the specified autosar 4x input file .
        /// </summary>
        /// <param name="filename">The autosar 4x input file.</param>
        /// <returns>True, if it was successful.</returns>
        public bool Load(string filename)
        {
            // The path is made absolute before loading, so a relative name resolves against the
            // current working directory at this moment.
            string fpath = System.IO.Path.GetFullPath(filename);
            try
            {
                // A DataServerException is turned into a fatal error record instead of escaping;
                // other exception types still propagate.
                m_asr4.Load(fpath, true);
            }
            catch (GenTool_CsDataServerBase.Impl.DataServerException exception)
            {
                var errorMessage = new StringBuilder();
                errorMessage.AppendFormat("Data Server Execption {0}", exception.Message);
                ErrorRecordItemFactory.Fatal(ErrorId.DataServerLoadFailed, errorMessage.ToString());
            }

            // This always returns true, even when the load failed; callers learn of load problems
            // only through the error records.
            return true;
        }

        /// <summary>
        /// Converts an AUTOSAR 4 model into an AUTOSAR 3 model.
        /// </summary>
        /// <param name="domain">Outputs the AUTOSAR 3 domain.</param>
        /// <returns>A boolean meaning success.</returns>
        public bool Convert(out GenTool_CsDataServerDomAsr.Iface.IDomain domain)
        {
            // The models are read at conversion time, not in the constructor, because only now
            // does the AUTOSAR 4 model hold the loaded content.
            m_autosar4 = (GenTool_CsDataServerDomAsr4.Model.VAUTOSAR)m_asr4.Model;

            m_autosar3 = (GenTool_CsDataServerDomAsr.Model.VAUTOSAR)m_asr3.Model;

            // Loop over all packages
            foreach (GenTool_CsDataServerDomAsr4.Iface.IARPackage packageAsr4 in m_autosar4.ArPackageList)
            {
                // Now create our top-level package in a similar way.
                var packageAsr3 = m_autosar3.AddNewTopLevelPackage();
                // Each AUTOSAR 4 package gets a new AUTOSAR 3 top-level package with the same
                // short name, in the same order. The second pass finds it again by path, so the
                // names must match.
                packageAsr3.ShortName = packageAsr4.ShortName;
                var pkgVis4to3 = new FirstPassPackageVisitor(ImportCheck, m_autosar3, packageAsr3);
                // First pass: this copies elements and records references in ImportCheck. The
                // references stay unresolved until the second pass.
                packageAsr4.Accept(pkgVis4to3);
            }

            // The out parameter is set before the checks, so the caller receives the AUTOSAR 3
            // domain even when Convert returns false.
            domain = m_asr3;

            // The second pass runs only if the first-pass check succeeds; otherwise Convert
            // returns false and skips reference resolution.
            if (ImportCheck.CheckFirstPass())
            {
                // Now loop through all packages once here.
                foreach (GenTool_CsDataServerDomAsr4.Iface.IARPackage pkg in m_autosar4.ArPackageList)
                {
                    // The AUTOSAR 3 package copied in the first pass is looked up by the AUTOSAR 4
                    // path. Packages that cannot be found are skipped without a report.
                    var package3 = ImportCheck.Model.GetPackage(pkg.AsrPath);
                    if (null != package3)
                    {
                        var pkgVis = new SecondPassPackageVisitor(ImportCheck, m_autosar3, package3);
                        pkg.Accept(pkgVis);
                    }
                }

                // The overall result is decided by the second-pass check alone.
                return ImportCheck.CheckSecondPass();
            }

            return false;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// A message handler we could use to catch problems with DataServer
        /// </summary>
        /// <param name="sender">Who raised the signal.</param>
        /// <param name="msg">The message itself.</param>
        private void MessageHandler(object sender, IMessage msg)
        {
            // Info and other message types are ignored; only errors and one specific warning
            // become error records.
            switch (msg.Type)
            {
                case MessageType.Warning:
                    // Of all warnings, only the duplicate-child warning is reported, matched by
                    // message text; if the data server changes this wording, the warning goes
                    // unreported.
                    if (msg.Message.Contains("contains already a child object"))
                    {
                        this.ReportDataServerError(msg);
                    }

                    break;
                case MessageType.Error:
                    this.ReportDataServerError(msg);
                    break;
                default:
                    // nothing to do
                    break;
            }
        }

        /// <summary>
        /// Reports the data server errors.
        /// </summary>
        /// <param name="msg">The Message.</param>
        private void ReportDataServerError(IMessage msg)
        {
            var errorMessage = new StringBuilder();
            errorMessage.AppendFormat("ARXML Load Error {0}", msg.Message);
            // These records go into the shared ErrorRecordStore as errors, not fatals, so
            // conversion continues after them.
            ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.DataServerLoadNotApplied, errorMessage.ToString()));
        }
        #endregion
    }
}
