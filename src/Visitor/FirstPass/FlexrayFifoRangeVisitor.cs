using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="ARObjectVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class FlexrayFifoRangeVisitor
      : ARObjectVisitor
    {

        #region Private Attributes

                    
        IFlexrayFifoRange m_flexrayFifoRange3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="IFlexrayFifoRange"/>.
        /// </summary>
        IFlexrayFifoRange FlexrayFifoRange3
        {
            get { return m_flexrayFifoRange3;}
            set { m_flexrayFifoRange3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFifoRangeVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public FlexrayFifoRangeVisitor(ImportCheck importCheck, IARObject owner, IFlexrayFifoRange element)
        : base(importCheck, owner, element)
        { 
            FlexrayFifoRange3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "FlexrayFifoRange"
        /// </summary>

        public override void VisitFlexrayFifoRange(Asr4.IFlexrayFifoRange obj)
        {
          VisitARObject(obj);
          
          
          // attributes
          if (obj.RangeMaxSpecified)
          {
            FlexrayFifoRange3.RangeMaxSpecified = true;  
            // Only the unsigned value is copied, so the bounds are taken as non-negative.
            FlexrayFifoRange3.RangeMax.UnsignedValue = obj.RangeMax.UnsignedValue;
            
          } 
          
          if (obj.RangeMinSpecified)
          {
            FlexrayFifoRange3.RangeMinSpecified = true;  
            FlexrayFifoRange3.RangeMin.UnsignedValue = obj.RangeMin.UnsignedValue;
            
          }
          
         }
         
                 
     }
}
