/*
 * Converts an Asr4 signal port into the Asr3 signal port given at construction. It copies the
 * shared communication-connector-port data through the base class and then the optional timeout.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   using Asr3 = GenTool_CsDataServerDomAsr.Iface;
   using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
   using Vector.VelroNo.EcuExConverter.DataServer.Model;

   internal sealed class ISignalPortVisitor : CommConnectorPortVisitor
   {
      #region Private Methods

      Asr3.ISignalPort SignalPort3 { get; set; }

      #endregion

      #region Public Methods

      public ISignalPortVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ISignalPort element)
         : base(importCheck, owner, element)
      {
         this.SignalPort3 = element;
      }

      /// <see cref="Asr4.IARObjectVisitor.VisitISignalPort"/>
      public override void VisitISignalPort(Asr4.IISignalPort obj)
      {
         VisitCommConnectorPort(obj);
         // The timeout and its Specified flag are set only when the source timeout is specified.
         // Otherwise the target keeps whatever it had.
         if (obj.TimeoutSpecified)
         {
            this.SignalPort3.TimeoutSpecified = true;
            this.SignalPort3.Timeout = obj.Timeout;
         }
      }

      #endregion
   }
}
