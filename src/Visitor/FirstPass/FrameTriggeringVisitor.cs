/*
 * Abstract base that frame-triggering visitors build on. Subclasses call VisitFrameTriggering from
 * their own visit method to copy the identifiable data. It then registers the PDU triggering,
 * frame and frame port references with ImportCheck against the Asr3 frame triggering, each with
 * the Asr3 type the path should resolve to.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   using Asr3 = GenTool_CsDataServerDomAsr.Iface;
   using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
   using Vector.VelroNo.EcuExConverter.DataServer.Model;

   internal abstract class FrameTriggeringVisitor : IdentifiableVisitor
   {
      #region Private Methods

      Asr3.IFrameTriggering FrameTriggering3 { get; set; }

      #endregion

      #region Protected Methods

      protected FrameTriggeringVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IFrameTriggering element)
         : base(importCheck, owner, element)
      {
         this.FrameTriggering3 = element;
      }

      /// <summary>
      /// Protected, so subclasses call it from their own visit methods.
      /// </summary>
      protected void VisitFrameTriggering(Asr4.IFrameTriggering obj)
      {
         VisitIdentifiable(obj);
         // A PDU triggering reference is skipped silently when the conditional has no reference or
         // the reference has no resolved object. The path used is the resolved object's AsrPath,
         // whereas the frame and port references use the raw Value.
         foreach (Asr4.IPduTriggeringRefConditional item in obj.PduTriggeringList)
         {
            var pduTriggeringRef = item.PduTriggering;
            if (pduTriggeringRef != null)
            {
               var pduTriggering = pduTriggeringRef.Object;
               if (pduTriggering != null)
               {
                  this.ImportCheck.AddReference(pduTriggering.AsrPath, typeof(Asr3.IIPduTriggering), this.FrameTriggering3, obj);
               }
            }
         }
         if (obj.FrameSpecified)
         {
            // Registered only when the source frame is specified, so a triggering without a frame
            // gets no frame reference.
            this.ImportCheck.AddReference(obj.Frame.Value, typeof(Asr3.IFrame), this.FrameTriggering3, obj);
         }
         foreach (Asr4.IFramePort_Ref item in obj.FramePortList)
         {
            this.ImportCheck.AddReference(item.Value, typeof(Asr3.IFramePort), this.FrameTriggering3, obj);
         }
      }

      #endregion
   }
}
