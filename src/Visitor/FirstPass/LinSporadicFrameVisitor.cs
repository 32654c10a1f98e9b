using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Visitor class for the GENy class LinSporadicFrameVisitor
    /// </summary>
    internal sealed class LinSporadicFrameVisitor : LinFrameVisitor
    {
        private ISubstitutionFrame m_substitutionFrame3;
        /// <summary>
        /// Element-Property of the GENy StripMinHighLevelGenTool_DSDom class
        /// </summary>
        public ISubstitutionFrame SubstitutionFrame3
        {
            get { return this.m_substitutionFrame3; }
            set { this.m_substitutionFrame3 = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="importCheck">ImportCheck object.</param>
        /// <param name="owner">Owning object.</param>
        /// <param name="element">Element object (see GENy base class).</param>
        public LinSporadicFrameVisitor(ImportCheck importCheck, IARObject owner, ISubstitutionFrame element)
            : base(importCheck, owner, element)
        {
            this.SubstitutionFrame3 = element;
        }

        /// <summary>
        /// Visits an arxml element and adds it to the ImportCheck object.
        /// </summary>
        /// <param name="obj"></param>
        public override void VisitLinSporadicFrame(GenTool_CsDataServerDomAsr4.Iface.ILinSporadicFrame obj)
        {
            // The common frame data is copied before the substitution data is added.
            this.VisitLinFrame(obj);

            // References are only recorded here and resolved in a later pass, so a substituted
            // frame may appear after this one in the input.
            foreach (GenTool_CsDataServerDomAsr4.Iface.ILinUnconditionalFrame_Ref unconditionalFrameRef in obj.SubstitutedFrameList)
            {
                // References
                // SubstitutedFrameList to UnconditionalFrame
                this.ImportCheck.AddReference(unconditionalFrameRef.Value, typeof(IFrame), this.SubstitutionFrame3);
            }
            // The type is always set to substitution by ID, even when the list of substituted
            // frames is empty.
            this.SubstitutionFrame3.SubstitutionTypeSpecified = true;
            this.SubstitutionFrame3.SubstitutionType = SubstitutionType.eFrameDynamicSubstitutionByID;
        }
    }
}
