/*
 * Builds the target package tree during the first pass by walking one source package. The visitor
 * is created with the target package it must fill. It registers that package in the shared
 * ImportCheck.Model under the source package's AsrPath. It then recurses into each source
 * sub-package and hands each source element to a visitor matching its type. For most element
 * kinds, an empty element of the matching kind is first created in the target package and passed,
 * with that package as owner, to the child visitor while the source child accepts it. All
 * sub-packages are handled before the package's own elements, so the walk is depth-first; signal
 * groups and data constraints get no target element here.
 */
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr3 = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{

    #region FirstPassPackageVisitor

    /// <summary>
    /// FirstPassPackageVisitor is part of the first pass through the arxml model.
    /// This pass creates the package substructure of the new model and
    /// the elements contained in the packages.
    /// </summary>
    internal sealed class FirstPassPackageVisitor : IdentifiableVisitor
    {

        #region Constructors

        /// <summary>
        /// Instantiates a new FirstPassPackageVisitor.
        /// </summary>
        /// <param name="importCheck">The instance of the import check processor that provide both 
        /// the source model and the (empty) target model</param>
        /// <param name="owner">Object containing the current package</param>
        /// <param name="element">element</param>
        public FirstPassPackageVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IIdentifiable element) : base(importCheck, owner, element)
        {
        }
        #endregion

        #region Implementation of IARObjectVisitor
        /// <summary>
        /// Visits the ARPackage object and processes it.<br/>
        /// </summary>
        /// <param name="obj">The object to accept the visit</param>
        public override void VisitARPackage(
    IARPackage obj
    )
        {
            // This call comes before the type check below, so it runs even when the target element
            // is not a package and the rest of the method is skipped.
            VisitIdentifiable(obj);//We need to visit this in case any element in the package has been processed
            // Without a target package there is nowhere to add sub-packages or elements, so the
            // whole subtree under this source package is left unvisited and unregistered.
            if (this.Element is Asr3.IARPackage == false)
                return;
            // The target package is registered under the source path through Dictionary.Add in
            // AutosarModel.AddPackage, so a second source package with the same AsrPath would make
            // that registration throw.
            var package = this.Element as Asr3.IARPackage;

            //Add the package 
            ImportCheck.Model.AddPackage(package, obj.AsrPath);
            // Run through all sub packages in the visited package if any                        
            foreach (IARPackage child in obj.ArPackageList)
            {
                // Each source sub-package gets a fresh target sub-package and its own visitor,
                // with this package as owner. The recursive Accept registers and fills it before
                // the next sibling is handled. For example, a source package with sub-packages B
                // and C yields target sub-packages for B and then C, and B's whole subtree is
                // processed before C is started.
                var newPackage = package.AddNewSubPackage();
                IARObjectVisitor newVisitor = new FirstPassPackageVisitor(ImportCheck, package, newPackage);
                child.Accept(newVisitor);
            }

            // Run through all elements in the visited package if any   
            foreach (IARObject child in obj.ElementList)
            {
                // The checks below are separate ifs, not else-ifs, so a child implementing several
                // of these interfaces gets one target element and one visit per matching branch. A
                // child matching none of them gets no target element and is skipped. Each target
                // element is created before Accept, so the child visitor fills an element that
                // already sits in the package.
                if ((child as IISignal) != null)
                {
                    var newElement = package.AddNewElementAsISignal();
                    IARObjectVisitor newVisitor = new ISignalVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IISignalGroup) != null)
                {
                    IARObjectVisitor newVisitor = new ISignalGroupVisitor(ImportCheck, package, null);//null since the target group is not yet created.
                    child.Accept(newVisitor);
                }
                if ((child as IISignalIPdu) != null)
                {
                    var newElement = package.AddNewElementAsSignalIPdu();
                    IARObjectVisitor newVisitor = new SignalIPduVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IMultiplexedIPdu) != null)
                {
                    var newElement = package.AddNewElementAsMultiplexedIPdu();
                    IARObjectVisitor newVisitor = new MultiplexedIPduVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as INmPdu) != null)
                {
                    var newElement = package.AddNewElementAsNmPdu();
                    IARObjectVisitor newVisitor = new NmPduVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as INPdu) != null)
                {
                    var newElement = package.AddNewElementAsNPdu();
                    IARObjectVisitor newVisitor = new NPduVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IXcpPdu) != null)
                {
                    // XCP PDUs are created in the target package as user-defined PDUs, as no PDU
                    // kind of their own is used for them here.
                    var newElement = package.AddNewElementAsUserDefinedPdu();
                    IARObjectVisitor newVisitor = new XcpPduVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IDcmIPdu) != null)
                {
                    var newElement = package.AddNewElementAsDcmIPdu();
                    IARObjectVisitor newVisitor = new DcmIPduVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ICanFrame) != null)
                {
                    // CAN, FlexRay and LIN unconditional frames all become the same generic target
                    // frame kind; only the visitor that fills it differs.
                    var newElement = package.AddNewElementAsFrame();
                    IARObjectVisitor newVisitor = new CanFrameVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IFlexrayFrame) != null)
                {
                    var newElement = package.AddNewElementAsFrame();
                    IARObjectVisitor newVisitor = new FlexrayFrameVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ILinUnconditionalFrame) != null)
                {
                    var newElement = package.AddNewElementAsFrame();
                    IARObjectVisitor newVisitor = new LinUnconditionalFrameVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ILinSporadicFrame) != null)
                {
                    // Sporadic LIN frames map to substitution frames rather than plain frames, the
                    // same target kind used for event-triggered LIN frames below.
                    var newElement = package.AddNewElementAsSubstitutionFrame();
                    IARObjectVisitor newVisitor = new LinSporadicFrameVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ILinEventTriggeredFrame) != null)
                {
                    var newElement = package.AddNewElementAsSubstitutionFrame();
                    IARObjectVisitor newVisitor = new LinEventTriggeredFrameVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IISignalIPduGroup) != null)
                {
                    // The source ISignalIPduGroup becomes a generic IPdu group in the target
                    // package.
                    var newElement = package.AddNewElementAsIPduGroup();
                    IARObjectVisitor newVisitor = new ISignalIPduGroupVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ISystemSignal) != null)
                {
                    var newElement = package.AddNewElementAsSystemSignal();
                    IARObjectVisitor newVisitor = new SystemSignalVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ICanCluster) != null)
                {
                    var newElement = package.AddNewElementAsCanCluster();
                    IARObjectVisitor newVisitor = new CanClusterVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IFlexrayCluster) != null)
                {
                    var newElement = package.AddNewElementAsFlexrayCluster();
                    IARObjectVisitor newVisitor = new FlexrayClusterVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ILinCluster) != null)
                {
                    var newElement = package.AddNewElementAsLinCluster();
                    IARObjectVisitor newVisitor = new LinClusterVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IEcuInstance) != null)
                {
                    // The EcuInstanceVisitor receives the new ECU instance already placed in this
                    // target package, as with the other element kinds.
                    var newElement = package.AddNewElementAsEcuInstance();
                    IARObjectVisitor newVisitor = new EcuInstanceVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as ISystemSignalGroup) != null)
                {
                    var newElement = package.AddNewElementAsSystemSignalGroup();
                    IARObjectVisitor newVisitor = new SystemSignalGroupVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IGateway) != null)
                {
                    var newElement = package.AddNewElementAsGateway();
                    IARObjectVisitor newVisitor = new GatewayVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IEndToEndProtectionSet) != null)
                {
                    var newElement = package.AddNewElementAsEndToEndProtectionSet();
                    IARObjectVisitor newVisitor = new EndToEndProtectionSetVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
                if ((child as IDataConstr) != null)
                {
                    // Data constraints get neither an owner nor a target element, so nothing is
                    // added to this target package for them.
                    IARObjectVisitor newVisitor = new DataConstrVisitor(ImportCheck, null, null);
                    child.Accept(newVisitor);
                }
                if ((child as IPdurIPduGroup) != null)
                {
                    // PduR IPdu groups get their own target kind, separate from the IPdu groups
                    // created for ISignalIPduGroup above.
                    var newElement = package.AddNewElementAsPdurIPduGroup();
                    IARObjectVisitor newVisitor = new PdurIPduGroupVisitor(ImportCheck, package, newElement);
                    child.Accept(newVisitor);
                }
            }
        }
        #endregion
    }

    #endregion
}
