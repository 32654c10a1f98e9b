using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    /// <summary>
    /// Decendant of <see cref="LinConfigurationEntryVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class AssignFrameIdVisitor
      : LinConfigurationEntryVisitor
    {


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AssignFrameIdVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public AssignFrameIdVisitor(ImportCheck importCheck, IARObject owner, IRelativelyScheduledTiming element)
        : base(importCheck, owner,  element)
        {
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "AssignFrameId"
        /// </summary>

        public override void VisitAssignFrameId(Asr4.IAssignFrameId obj)
        {
          VisitLinConfigurationEntry(obj);
        
          
         }
         
         
     }
}
