/*
 * Handles one AUTOSAR 4 record element mapping in three steps. First, a nested array or record
 * type mapping is passed to the matching type mapping visitor. Next, a mapped system signal is
 * resolved by AUTOSAR path in the AUTOSAR 3 model and stored in SystemSignal3. Last, the
 * application record element's declared type is passed with that signal to
 * DataTypeUtility.AnalyzeDataTypeInformation. A signal reference that resolves to no AUTOSAR 3
 * signal ends the visit before the type step.
 */
using System;

using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;

using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;
using ISystemSignal = GenTool_CsDataServerDomAsr.Iface.ISystemSignal;
using ISenderRecRecordElementMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecRecordElementMapping;
using ISenderRecArrayTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecArrayTypeMapping;
using ISenderRecRecordTypeMapping = GenTool_CsDataServerDomAsr4.Iface.ISenderRecRecordTypeMapping;
using ISystemSignal_Ref = GenTool_CsDataServerDomAsr4.Iface.ISystemSignal_Ref;
using IApplicationRecordElement = GenTool_CsDataServerDomAsr4.Iface.IApplicationRecordElement;
using IApplicationRecordElement_Ref = GenTool_CsDataServerDomAsr4.Iface.IApplicationRecordElement_Ref;
using IApplicationDataType = GenTool_CsDataServerDomAsr4.Iface.IApplicationDataType;
using IApplicationDataType_Ref = GenTool_CsDataServerDomAsr4.Iface.IApplicationDataType_Ref;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    sealed internal class SenderRecRecordElementMappingVisitor : ARObjectVisitor
    {
        /// <summary>
        /// Filled during the visit from the mapping's own signal reference.
        /// SenderRecRecordTypeMappingVisitor creates a new instance per mapping, so the value stays
        /// null when the mapping names no signal.
        /// </summary>
        private ISystemSignal m_systemSignal3;
        public ISystemSignal SystemSignal3
        {
            get { return m_systemSignal3; }
            set { m_systemSignal3 = value; }
        }

        public SenderRecRecordElementMappingVisitor(ImportCheck importCheck, IARObject owner, IIdentifiable element)
			: base(importCheck, owner, element) { }

        public override void VisitSenderRecRecordElementMapping(ISenderRecRecordElementMapping obj)
		{
			if (obj.ComplexTypeMappingSpecified)
            {
				// AUTOSAR 3.0
                if (obj.ComplexTypeMapping is ISenderRecArrayTypeMapping)
                {
                    ISenderRecArrayTypeMapping senderRecArrayTypeMapping = obj.ComplexTypeMapping as ISenderRecArrayTypeMapping;
                    // The nested visitors start with a null owner and element and do not receive
                    // this visitor's SystemSignal3.
                    ARObjectVisitor visitor = new SenderRecArrayTypeMappingVisitor(ImportCheck, null, null);
                    senderRecArrayTypeMapping.Accept(visitor);
                }
                // AUTOSAR 3.0
                if (obj.ComplexTypeMapping is ISenderRecRecordTypeMapping)
                {
                    ISenderRecRecordTypeMapping senderRecRecordTypeMapping = obj.ComplexTypeMapping as ISenderRecRecordTypeMapping;
                    ARObjectVisitor visitor = new SenderRecRecordTypeMappingVisitor(ImportCheck, null, null);
                    senderRecRecordTypeMapping.Accept(visitor);
                }
            }

			// AUTOSAR 3.0
			if (obj.SystemSignalSpecified)
            {
				ISystemSignal_Ref sysSignalRef = obj.SystemSignal; // this reference is mandatory
                GenTool_CsDataServerDomAsr4.Iface.ISystemSignal systemSignal = sysSignalRef.Object;
                // The lookup goes by path so the type lands on the AUTOSAR 3 signal rather than on
                // the AUTOSAR 4 object.
                IIdentifiable elementSignal = ImportCheck.Model.GetElement(systemSignal.AsrPath);

                ISystemSignal systemSignal3 = elementSignal as ISystemSignal;
                // A missing signal reference lets the visit continue, but a reference that
                // resolves to no AUTOSAR 3 signal stops it, so the record element is not analysed.
                if (systemSignal3 != null)
                {
                    // handle only signals with known parameters
                    SystemSignal3 = systemSignal3;
                }
                else
                {
                    // Signal not found
                    return; // handle checks therein
                }
            }

			// AUTOSAR 3.0
			if (obj.ApplicationRecordElementSpecified)
			{
				IApplicationRecordElement_Ref applRecordElem_ref = obj.ApplicationRecordElement; // this reference is mandatory
				IApplicationRecordElement applRecordElem = applRecordElem_ref.Object;

				// Without a declared type there is nothing to analyse.
				if (applRecordElem.TypeSpecified)
				{
					IApplicationDataType_Ref dataTypeRef = applRecordElem.Type;
                    // The record element's data type gives the mapped signal its data type.
                    IApplicationDataType dataType = dataTypeRef.Object;
                    // A record element mapped through a nested type mapping has no signal of its own.
                    if (SystemSignal3 != null)
                    {
                        // For example, a mapping whose signal resolves and whose record element
                        // has a type gets that type on the signal. A mapping without a signal
                        // reference arrives here with SystemSignal3 null and is skipped.
                        DataTypeUtility.AnalyzeDataTypeInformation(ImportCheck.Model, SystemSignal3, dataType, applRecordElem);
                    }
				}
			}
		}
	}
}
