/*
 * Derives a system signal's data type from an indexed array element. When the element refers to an
 * application array element with a declared type, that type and the array element are passed,
 * together with the target model and SystemSignal3, to DataTypeUtility.AnalyzeDataTypeInformation.
 * An element with no array element reference, or an array element with no type, leaves the signal
 * unchanged.
 */
using System;

using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ISystemSignal = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using IIndexedArrayElement = GenTool_CsDataServerDomAsr4.Iface.IIndexedArrayElement;
using IApplicationArrayElement = GenTool_CsDataServerDomAsr4.Iface.IApplicationArrayElement;
using IApplicationArrayElement_Ref = GenTool_CsDataServerDomAsr4.Iface.IApplicationArrayElement_Ref;
using IApplicationDataType = GenTool_CsDataServerDomAsr4.Iface.IApplicationDataType;
using IApplicationDataType_Ref = GenTool_CsDataServerDomAsr4.Iface.IApplicationDataType_Ref;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    sealed internal class IndexedArrayElementVisitor : ARObjectVisitor
    {
        private ISystemSignal m_systemSignal3;
        /// <summary>
        /// Set by SenderRecArrayElementMappingVisitor before the visit; the signal that gets the
        /// element's data type.
        /// </summary>
        public ISystemSignal SystemSignal3
        {
            get { return m_systemSignal3; }
            set { m_systemSignal3 = value; }
        }

        public IndexedArrayElementVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
            : base(importCheck, owner, element) { }

        /// <summary>
        /// Unlike several visitors here, this one does not run the base ARObject visit first.
        /// </summary>
        public override void VisitIndexedArrayElement(IIndexedArrayElement obj)
        {
            if (obj.ApplicationArrayElementSpecified)
            {
                IApplicationArrayElement_Ref applArrayElem_ref = obj.ApplicationArrayElement;
                IApplicationArrayElement applArrayElem = applArrayElem_ref.Object;

                // The element's data type gives the mapped signal its data type.
                if (applArrayElem.TypeSpecified)
                {
                    IApplicationDataType_Ref dataTypeRef = applArrayElem.Type;
                    IApplicationDataType dataType = dataTypeRef.Object;
                    // SenderRecArrayElementMappingVisitor visits only after assigning a resolved,
                    // non-null signal, so SystemSignal3 is passed on as it stands, without a null
                    // check here.
                    DataTypeUtility.AnalyzeDataTypeInformation(ImportCheck.Model, SystemSignal3, dataType, applArrayElem);
                }
            }
        }
    }
}
