/*
 * Copies the cycle-repetition data of an Asr4 object onto the Asr3 element handed in at
 * construction. The base class copies the shared communication-cycle data first, and then the base
 * cycle and repetition value are transferred. Repetition values that have a same-named Asr3
 * counterpart are mapped one to one. The values 5, 10, 20, 40 and 50 are not converted. Each of
 * them instead adds an error record to the ErrorRecordStore singleton, and the visit then returns
 * normally.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   using Asr3 = GenTool_CsDataServerDomAsr.Iface;
   using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
   using Vector.VelroNo.EcuExConverter.DataServer.Model;
   using Vector.VelroNo.PA.EEC.ErrorHandling;

   /// <summary>
   /// Target-typed visitor: it holds the Asr3 cycle repetition to fill, and VisitCycleRepetition
   /// reads the Asr4 source that is passed in.
   /// </summary>
   internal sealed class CycleRepetitionVisitor : CommunicationCycleVisitor
   {
      #region Private Methods

      /// <summary>
      /// The same element given to the base constructor, kept with its cycle-repetition type so
      /// that BaseCycle and CycleRepetition can be set on it.
      /// </summary>
      Asr3.ICycleRepetition CycleRepetition3 { get; set; }

      #endregion

      #region Public Methods

      public CycleRepetitionVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.ICycleRepetition element)
         : base(importCheck, owner, element)
      {
         this.CycleRepetition3 = element;
      }

      /// <see cref="Asr4.IARObjectVisitor.VisitCycleRepetition"/>
      public override void VisitCycleRepetition(Asr4.ICycleRepetition obj)
      {
         // Runs before the specific attributes and regardless of whether either of them is
         // specified.
         VisitCommunicationCycle(obj);
         // The target's Specified flag is set only when the source's is, so an absent base cycle
         // leaves the target as it was. Only UnsignedValue is read and written.
         if (obj.BaseCycleSpecified)
         {
            this.CycleRepetition3.BaseCycleSpecified = true;
            this.CycleRepetition3.BaseCycle.UnsignedValue = obj.BaseCycle.UnsignedValue;
         }
         // An unspecified source repetition leaves the target's CycleRepetition and its Specified
         // flag untouched.
         if (obj.CycleRepetitionSpecified)
         {
            // Only the cases named here act. A value outside them falls through the switch with no
            // mapping and no error. CycleRepetitionSpecified is set inside each mapped case, so
            // the unsupported cases never mark the target as specified.
            switch (obj.CycleRepetition)
            {
               // Mapping is by identical name, for example Asr4 eCycleRepetition4 becomes Asr3
               // eCycleRepetition4.
               case Asr4.CycleRepetitionType.eCycleRepetition1:
                  this.CycleRepetition3.CycleRepetitionSpecified = true;
                  this.CycleRepetition3.CycleRepetition = Asr3.CycleRepetitionType.eCycleRepetition1;
                  break;
               case Asr4.CycleRepetitionType.eCycleRepetition2:
                  this.CycleRepetition3.CycleRepetitionSpecified = true;
                  this.CycleRepetition3.CycleRepetition = Asr3.CycleRepetitionType.eCycleRepetition2;
                  break;
               case Asr4.CycleRepetitionType.eCycleRepetition4:
                  this.CycleRepetition3.CycleRepetitionSpecified = true;
                  this.CycleRepetition3.CycleRepetition = Asr3.CycleRepetitionType.eCycleRepetition4;
                  break;
               case Asr4.CycleRepetitionType.eCycleRepetition8:
                  this.CycleRepetition3.CycleRepetitionSpecified = true;
                  this.CycleRepetition3.CycleRepetition = Asr3.CycleRepetitionType.eCycleRepetition8;
                  break;
               case Asr4.CycleRepetitionType.eCycleRepetition16:
                  this.CycleRepetition3.CycleRepetitionSpecified = true;
                  this.CycleRepetition3.CycleRepetition = Asr3.CycleRepetitionType.eCycleRepetition16;
                  break;
               case Asr4.CycleRepetitionType.eCycleRepetition32:
                  this.CycleRepetition3.CycleRepetitionSpecified = true;
                  this.CycleRepetition3.CycleRepetition = Asr3.CycleRepetitionType.eCycleRepetition32;
                  break;
               case Asr4.CycleRepetitionType.eCycleRepetition64:
                  this.CycleRepetition3.CycleRepetitionSpecified = true;
                  this.CycleRepetition3.CycleRepetition = Asr3.CycleRepetitionType.eCycleRepetition64;
                  break;
               // No Asr3 equivalent exists. An error with its own ErrorId and the source object is
               // recorded, and the case ends with break rather than a throw, so conversion goes on
               // with the target's repetition left unset.
               case Asr4.CycleRepetitionType.eCycleRepetition5:
                  var importError_CycleRepetition5 = new System.Text.StringBuilder();
                  importError_CycleRepetition5.Append("The value CycleRepetitionType.eCycleRepetition5 is not supported by AUTOSAR R3.2.1");
                  ErrorRecordStore.Instance.AddItem(
                     ErrorRecordItemFactory.Error(ErrorId.Import_UnsupportedCycleRepetition5, importError_CycleRepetition5.ToString(), obj));
                  break;
               // Same handling as value 5, with the ErrorId for 10.
               case Asr4.CycleRepetitionType.eCycleRepetition10:
                  var importError_CycleRepetition10 = new System.Text.StringBuilder();
                  importError_CycleRepetition10.Append("The value CycleRepetitionType.eCycleRepetition10 is not supported by AUTOSAR R3.2.1");
                  ErrorRecordStore.Instance.AddItem(
                     ErrorRecordItemFactory.Error(ErrorId.Import_UnsupportedCycleRepetition10, importError_CycleRepetition10.ToString(), obj));
                  break;
               // Same handling as value 5, with the ErrorId for 20.
               case Asr4.CycleRepetitionType.eCycleRepetition20:
                  var importError_CycleRepetition20 = new System.Text.StringBuilder();
                  importError_CycleRepetition20.Append("The value CycleRepetitionType.eCycleRepetition20 is not supported by AUTOSAR R3.2.1");
                  ErrorRecordStore.Instance.AddItem(
                     ErrorRecordItemFactory.Error(ErrorId.Import_UnsupportedCycleRepetition20, importError_CycleRepetition20.ToString(), obj));
                  break;
               // Same handling as value 5, with the ErrorId for 40.
               case Asr4.CycleRepetitionType.eCycleRepetition40:
                  var importError_CycleRepetition40 = new System.Text.StringBuilder();
                  importError_CycleRepetition40.Append("The value CycleRepetitionType.eCycleRepetition40 is not supported by AUTOSAR R3.2.1");
                  ErrorRecordStore.Instance.AddItem(
                     ErrorRecordItemFactory.Error(ErrorId.Import_UnsupportedCycleRepetition40, importError_CycleRepetition40.ToString(), obj));
                  break;
               // Same handling as value 5, with the ErrorId for 50.
               case Asr4.CycleRepetitionType.eCycleRepetition50:
                  var importError_CycleRepetition50 = new System.Text.StringBuilder();
                  importError_CycleRepetition50.Append("The value CycleRepetitionType.eCycleRepetition50 is not supported by AUTOSAR R3.2.1");
                  ErrorRecordStore.Instance.AddItem(
                     ErrorRecordItemFactory.Error(ErrorId.Import_UnsupportedCycleRepetition50, importError_CycleRepetition50.ToString(), obj));
                  break;
            }
         }
      }

      #endregion
   }
}
