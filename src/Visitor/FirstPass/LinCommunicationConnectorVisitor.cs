using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="CommunicationConnectorVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class LinCommunicationConnectorVisitor
      : CommunicationConnectorVisitor
    {


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinCommunicationConnectorVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public LinCommunicationConnectorVisitor(ImportCheck importCheck, IARObject owner, ICommunicationConnector element)
        : base(importCheck, owner, element)
        {
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "LinCommunicationConnector"
        /// </summary>

        public override void VisitLinCommunicationConnector(Asr4.ILinCommunicationConnector obj)
        {
          VisitCommunicationConnector(obj);
          
         }
         
         
         
     }
}
