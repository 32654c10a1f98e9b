/*
 * Visitor for IPdu ports, which carry nothing beyond the shared communication-connector-port data.
 * Its visit method only delegates to the base class, which fills the Asr3 IPdu port given at
 * construction.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   using Asr3 = GenTool_CsDataServerDomAsr.Iface;
   using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
   using Vector.VelroNo.EcuExConverter.DataServer.Model;

   internal sealed class IPduPortVisitor : CommConnectorPortVisitor
   {
      #region Private Methods

      Asr3.IIPduPort IPduPort3 { get; set; }

      #endregion

      #region Public Methods

      public IPduPortVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IIPduPort element)
         : base(importCheck, owner, element)
      {
         this.IPduPort3 = element;
      }

      /// <see cref="Asr4.IARObjectVisitor.VisitIPduPort"/>
      public override void VisitIPduPort(Asr4.IIPduPort obj)
      {
         // All conversion happens in the base CommConnectorPortVisitor. No port-specific attribute
         // is copied.
         VisitCommConnectorPort(obj);
      }

      #endregion
   }
}
