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
    internal sealed class LinErrorResponseVisitor
      : ARObjectVisitor
    {

        #region Private Attributes

                    
        ILinErrorResponse m_linErrorResponse3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="ILinErrorResponse"/>.
        /// </summary>
        public ILinErrorResponse LinErrorResponse3
        {
            get { return m_linErrorResponse3;}
            set { m_linErrorResponse3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinErrorResponseVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public LinErrorResponseVisitor(ImportCheck importCheck, IARObject owner, ILinErrorResponse element)
        : base(importCheck, owner, element)
        { 
            LinErrorResponse3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "LinErrorResponse"
        /// </summary>

        public override void VisitLinErrorResponse(Asr4.ILinErrorResponse obj)
        {
          VisitARObject(obj);
          
          
          // attributes
          if (obj.ResponseErrorPositionSpecified)
          {
            LinErrorResponse3.ResponseErrorPositionSpecified = true;  
            
            if (obj.ResponseErrorPosition.Signed)
            {
            LinErrorResponse3.ResponseErrorPosition.SignedValue = obj.ResponseErrorPosition.SignedValue;
            }
            else
            {
            LinErrorResponse3.ResponseErrorPosition.UnsignedValue = obj.ResponseErrorPosition.UnsignedValue;
            }
              
          } 
          
         }
         
         
         
     }
}
