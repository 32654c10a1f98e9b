/*
 * Visitor for a source IDataFilter that runs only the common ARObject visit and copies no filter
 * fields. The filter type and its Min, Max, Mask, X, Period and Offset values are mapped inline by
 * TransmissionModeConditionVisitor instead.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model; 
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr4;
using Iface = GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    ///  <p>Class: DataFilterVisitor</p> 
    ///  <p>Description: Visitor of type DataFilter</p> 
    ///  <p>File: GenProduction/VisitorGen/FirstPass/DataFilterVisitor.cs</p> 
    /// </summary>

    internal sealed class DataFilterVisitor : ARObjectVisitor 
    {
        private Iface.IDataFilter m_dataFilter3 = null;
         
        public DataFilterVisitor(ImportCheck importCheck, Iface.IARObject owner, Iface.IDataFilter element) : base(importCheck,owner,element)
        {             
            m_dataFilter3 = element; 
        } 

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "obj")]
        public override void VisitDataFilter(GenTool_CsDataServerDomAsr4.Iface.IDataFilter obj) 
        {            
            // Only the shared ARObject handling runs, so the target data filter receives no values
            // from this method.
            VisitARObject(obj);
            // No direct mapping to the corresponding V3 class 
         } 
    }
}
