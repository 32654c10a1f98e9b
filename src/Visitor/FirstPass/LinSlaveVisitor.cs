/*
 * Copies LIN slave settings from the variants of an ARXML LIN slave into a single target-model
 * slave during the first pass. After the inherited communication-controller visit, each
 * conditional in LinSlaveVariantList is read in order. Its specified protocol version, configured
 * NAD and error response are written onto the same target object, so a later variant overwrites
 * values an earlier one set, and unspecified fields keep their earlier value. Error response
 * content is delegated to LinErrorResponseVisitor.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class LinSlaveVisitor
    /// </summary>
    internal sealed class LinSlaveVisitor : LinCommunicationControllerVisitor
    {
        /// <summary>
        /// Target slave that every variant writes into; only the constructor assigns it within this
        /// class.
        /// </summary>
        private ILinSlave m_linSlave3;
        /// <summary>
        /// Element-Property of the GENy StripMinHighLevelGenTool_DSDom class
        /// </summary>
        public ILinSlave LinSlave3
        {
            get { return this.m_linSlave3; }
            set { this.m_linSlave3 = value; }
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public LinSlaveVisitor(ImportCheck importCheck, IARObject owner, ILinSlave element)
            : base(importCheck, owner, element)
        {
            this.LinSlave3 = element;
        }
        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitLinSlave(GenTool_CsDataServerDomAsr4.Iface.ILinSlave obj)
        {
            this.VisitLinCommunicationController(obj);

            // An empty variant list leaves all slave-specific fields untouched.
            foreach (GenTool_CsDataServerDomAsr4.Iface.ILinSlaveConditional linSlaveConditional in obj.LinSlaveVariantList)
            {
                // ProtocolVersion: optional
                if (linSlaveConditional.ProtocolVersionSpecified)
                {
                    this.LinSlave3.ProtocolVersionSpecified = true;
                    this.LinSlave3.ProtocolVersion= linSlaveConditional.ProtocolVersion;
                }
                // ConfiguredNad: optional
                if (linSlaveConditional.ConfiguredNadSpecified)
                {
                    this.LinSlave3.ConfiguredNadSpecified = true;
                    // Signed selects whether SignedValue or UnsignedValue is copied, so each
                    // variant writes only one of them.
                    if (linSlaveConditional.ConfiguredNad.Signed)
                    {
                        this.LinSlave3.ConfiguredNad.SignedValue = linSlaveConditional.ConfiguredNad.SignedValue;
                    }
                    else
                    {
                        this.LinSlave3.ConfiguredNad.UnsignedValue = linSlaveConditional.ConfiguredNad.UnsignedValue;
                    }
                }
                // LinErrorResponse: optional
                if (linSlaveConditional.LinErrorResponseSpecified)
                {
                    this.LinSlave3.LinErrorResponseSpecified = true;
                    ILinErrorResponse linErrorResponse3 = this.LinSlave3.LinErrorResponse;

                    // The visitor runs only when the target slave exposes an error response
                    // object. If it is null, the Specified flag stays set but no content is
                    // copied.
                    if (linErrorResponse3 != null)
                    {
                        GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor arObjectVisitor = new LinErrorResponseVisitor(this.ImportCheck, this.LinSlave3, linErrorResponse3);

                        linSlaveConditional.LinErrorResponse.Accept(arObjectVisitor);

                    }
                }
            }
        }
    }
}
