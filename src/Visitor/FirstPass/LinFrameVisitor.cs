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
    abstract internal class LinFrameVisitor
      : FrameVisitor
    {


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinFrameVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        protected LinFrameVisitor(ImportCheck importCheck, IARObject owner, IFrame element)
        : base(importCheck, owner, element)
        {
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "LinFrame"
        /// </summary>

        protected void VisitLinFrame(Asr4.ILinFrame obj)
        {
          VisitFrame(obj);
          
         }
         
         
         
     }
}
