/*
 * Copies an I-PDU timing from the source object into the target IIPduTiming. MinimumDelay is
 * assigned directly. TransmissionModeDeclaration is handed to a TransmissionModeDeclarationVisitor
 * bound to the target's existing declaration, with the timing as owner.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: IPduTimingVisitor</p>
    ///  <p>Description: Visitor of type IPduTiming</p>
    ///  <p>File: GenProduction/VisitorGen/FirstPass/IPduTimingVisitor.cs</p>
    /// </summary>

    internal sealed class IPduTimingVisitor : ARObjectVisitor
    {
        private Iface.IIPduTiming m_iPduTiming3 = null;
        private Iface.IIPduTiming IPduTiming3
        {
            get { return m_iPduTiming3; }
            set { m_iPduTiming3 = value; }
        }

        public IPduTimingVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.IIPduTiming element)
            : base(importCheck, owner, element) { IPduTiming3 = element; }

        public override void VisitIPduTiming(GenTool_CsDataServerDomAsr4.Iface.IIPduTiming obj)
        {
            VisitARObject(obj);
            #region MinimumDelay
            // <element Name="MINIMUM-DELAY" V4Name="MinimumDelay" Minimum="0" Maximum="1" Category="Attribute" Type="FLOAT">
            if (obj.MinimumDelaySpecified)
            {
                // The float is assigned as is, with no unit or range conversion, and the flag is
                // set only after the value.
                IPduTiming3.MinimumDelay = obj.MinimumDelay; 
                IPduTiming3.MinimumDelaySpecified = true;
            }
            #endregion MinimumDelay
            #region TransmissionModeDeclaration
            // <element Name="TRANSMISSION-MODE-DECLARATION" V4Name="TransmissionModeDeclaration" Minimum="0" Maximum="1" Category="Reference">
            if (obj.TransmissionModeDeclarationSpecified)
            {
                // The flag is set before the declaration is fetched, so it remains set even when
                // the getter returns null and nothing further is converted.
                IPduTiming3.TransmissionModeDeclarationSpecified = true;
                Iface.ITransmissionModeDeclaration TransmissionModeDeclaration3 = IPduTiming3.TransmissionModeDeclaration;
                if (TransmissionModeDeclaration3 != null)
                {
                    GenTool_CsDataServerDomAsr4.Iface.IARObjectVisitor v4 = new TransmissionModeDeclarationVisitor(ImportCheck, IPduTiming3, TransmissionModeDeclaration3); 
                    // Accept dispatches the source declaration to the new visitor; this timing
                    // visitor copies nothing else from it.
                    obj.TransmissionModeDeclaration.Accept(v4); 
                }
            }
            #endregion TransmissionModeDeclaration
        }
    }
}
