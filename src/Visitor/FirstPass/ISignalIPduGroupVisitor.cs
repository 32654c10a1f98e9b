/*
 * Copies an R4 ISignalIPduGroup onto the R3 IIPduGroup passed to the constructor. The visit first
 * fills the base FIBEX element data. It then copies communication mode and direction when the R4
 * side marks them specified. Last, it records each contained ISignalIPdu and each nested group as
 * a reference on ImportCheck, with the R3 group as the holder. Nothing is linked directly here.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class ISignalIPduGroupVisitor : FibexElementVisitor
    {
        #region private members

        /// <summary>
        /// The R3 group that every write in the visit goes to. The constructor sets it once, and
        /// the visit reaches it through PduGroup3 or directly.
        /// </summary>
        private IIPduGroup m_pduGroup3;

        public IIPduGroup PduGroup3
        {
            set { m_pduGroup3 = value; }
            get { return m_pduGroup3; }
        }

        #endregion

        #region constructors

        public ISignalIPduGroupVisitor(ImportCheck importCheck, IARObject owner, IIPduGroup element)
            : base(importCheck, owner, element)
        {
            PduGroup3 = element;
        }

        #endregion

        #region implementation of interface ArVisitor

        public override void VisitISignalIPduGroup(GenTool_CsDataServerDomAsr4.Iface.IISignalIPduGroup obj)
        {
            // The base visit runs first, so the shared FIBEX element fields are in place before
            // the group-specific ones.
            VisitFibexElement(obj);

            if (obj.CommunicationModeSpecified)
            {
                PduGroup3.CommunicationModeSpecified = true;
                m_pduGroup3.CommunicationMode = obj.CommunicationMode;
            }

            if (obj.CommunicationDirectionSpecified)
            {
                // Only IN and OUT are mapped, while CommunicationDirectionSpecified is set after
                // the switch for any R4 value.
                switch (obj.CommunicationDirection)
                {
                    case GenTool_CsDataServerDomAsr4.Iface.communicationDirectionType.IN:
                        PduGroup3.CommunicationDirection = CommunicationDirectionType.IN;
                        break;
                    case GenTool_CsDataServerDomAsr4.Iface.communicationDirectionType.OUT:
                        PduGroup3.CommunicationDirection = CommunicationDirectionType.OUT;
                        break;
                }
                PduGroup3.CommunicationDirectionSpecified = true;
            }

            // Entries that are not IISignalIPduRefConditional, or whose ISignalIPdu reference is
            // null, are skipped.
            for (int i = 0; i < obj.ISignalIPduList.Count; i++)
            {
                GenTool_CsDataServerDomAsr4.Iface.IARObject r = obj.ISignalIPduList[i];

                if (r != null && r is R4Sys.IISignalIPduRefConditional)
                {
                    R4Sys.IISignalIPduRefConditional g = r as R4Sys.IISignalIPduRefConditional;
                    if (g != null)
                    {
                        R4Sys.IISignalIPdu_Ref iSignalIPduRef = g.ISignalIPdu;
                        if (iSignalIPduRef != null)
                        {
                            R4Sys.IISignalIPdu iSignalIPdu4 = iSignalIPduRef.Object;

                            // The path text is recorded along with the resolved R4 object, which
                            // is null when the path is not in the file.
                            ImportCheck.AddReference(iSignalIPduRef.Value, typeof(ISignalIPdu), PduGroup3, iSignalIPdu4);
                        }
                    }
                }
            }

            for (int i = 0; i < obj.ContainedISignalIPduGroupList.Count; i++)
            {
                GenTool_CsDataServerDomAsr4.Iface.IARRef r = obj.ContainedISignalIPduGroupList[i];

                // Unlike the PDU loop, a nested group is recorded only when its reference resolves
                // to an R4 ISignalIPduGroup. The path passed is that object's AsrPath, not the
                // reference text, and unresolved entries are skipped.
                if (r != null && r.Object is R4Sys.IISignalIPduGroup)
                {
                    R4Sys.IISignalIPduGroup subIISignalIPduGroup = r.Object as R4Sys.IISignalIPduGroup;
                    if (subIISignalIPduGroup != null)
                    {
                        ImportCheck.AddReference(subIISignalIPduGroup.AsrPath, typeof(IIPduGroup), PduGroup3, subIISignalIPduGroup);
                    }
                }




            }



        }

        #endregion

    }
}
