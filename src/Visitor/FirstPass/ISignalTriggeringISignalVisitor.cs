/*
 * Converts an Asr4 signal triggering into the Asr3 one given at construction. After the
 * identifiable data is copied, the signal and signal-port links are not set directly. Each is
 * registered with ImportCheck by path, the expected Asr3 type, the Asr3 triggering as owner and
 * the Asr4 source.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   using Asr3 = GenTool_CsDataServerDomAsr.Iface;
   using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
   using Vector.VelroNo.EcuExConverter.DataServer.Model;

   internal sealed class ISignalTriggeringISignalVisitor : IdentifiableVisitor
   {
      #region Private Fields
      Asr3.IISignalTriggering m_iSignalTriggering3;

      #endregion

      #region Public Methods
      #region ISignalTriggering3

      /// <summary>
      /// Unlike the target properties of the other visitors, this one is public, so callers can
      /// read or replace the target.
      /// </summary>
      public Asr3.IISignalTriggering ISignalTriggering3
      {
         get { return m_iSignalTriggering3; }
         set { m_iSignalTriggering3 = value; }
      }
      #endregion

      public ISignalTriggeringISignalVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IISignalTriggering element)
         : base(importCheck, owner, element)
      {
         this.ISignalTriggering3 = element;
      }

      /// <see cref="Asr4.IARObjectVisitor.VisitISignalTriggering"/>
      public override void VisitISignalTriggering(Asr4.IISignalTriggering obj)
      {
         VisitIdentifiable(obj);
         // A triggering without a specified signal registers no signal reference.
         if (obj.ISignalSpecified)
         {
            this.ImportCheck.AddReference(obj.ISignal.Value, typeof(Asr3.IISignal), this.ISignalTriggering3, obj);
         }
         // Each port reference is registered separately, so N source ports give N registrations
         // against the same triggering.
         foreach (Asr4.IISignalPort_Ref item in obj.ISignalPortList)
         {
            this.ImportCheck.AddReference(item.Value, typeof(Asr3.ISignalPort), this.ISignalTriggering3, obj);
         }
      }

      #endregion
   }
}
