using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="FrameVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class FlexrayFrameVisitor
      : FrameVisitor
    {

        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFrameVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public FlexrayFrameVisitor(ImportCheck importCheck, IARObject owner, IFrame element)
        : base(importCheck, owner, element)
        {
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "FlexrayFrame"
        /// </summary>

        public override void VisitFlexrayFrame(Asr4.IFlexrayFrame obj)
        {
          VisitFrame(obj);
          
         }
         
         
         
     }
}
