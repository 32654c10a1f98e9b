/*
 * Visitor for frame ports, which carry nothing beyond the shared communication-connector-port
 * data. Its visit method only delegates to the base class, which fills the Asr3 frame port given
 * at construction.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   using Asr3 = GenTool_CsDataServerDomAsr.Iface;
   using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
   using Vector.VelroNo.EcuExConverter.DataServer.Model;

   internal sealed class FramePortVisitor : CommConnectorPortVisitor
   {
      #region Private Methods

      Asr3.IFramePort FramePort3 { get; set; }

      #endregion

      #region Public Methods

      public FramePortVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IFramePort element)
         : base(importCheck, owner, element)
      {
         this.FramePort3 = element;
      }

      /// <see cref="Asr4.IARObjectVisitor.VisitFramePort"/>
      public override void VisitFramePort(Asr4.IFramePort obj)
      {
         // All conversion happens in the base CommConnectorPortVisitor. No frame-port-specific
         // attribute is copied.
         VisitCommConnectorPort(obj);
      }

      #endregion
   }
}
