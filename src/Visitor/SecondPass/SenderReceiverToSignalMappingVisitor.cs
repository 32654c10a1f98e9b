/*
 * Fills the data type of a target system signal from a sender/receiver to signal mapping. The
 * mapping's system signal is looked up in the target model by path; if it is unspecified, missing
 * or of another type, the visit stops. Next, the mapped data element and its context port are
 * read. The port's com specs for that same data element are searched: sender com specs on a
 * provided port, receiver com specs on a required port. For each match, the base types of the
 * network representation are applied to the signal, or, without a network representation, the data
 * element's own type.
 */
using System;
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr4.Iface;
using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IIdentifiable = GenTool_CsDataServerDomAsr.Iface.IIdentifiable;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal sealed class SenderReceiverToSignalMappingVisitor : ARObjectVisitor
    {
        /// <summary>
        /// The target signal found during VisitSenderReceiverToSignalMapping; it is set only when
        /// the lookup succeeds. The property is public, so callers can read it after Accept
        /// returns.
        /// </summary>
        private GenTool_CsDataServerDomAsr.Iface.ISystemSignal m_systemSignal3;
        public GenTool_CsDataServerDomAsr.Iface.ISystemSignal SystemSignal3
        {
            get { return this.m_systemSignal3; }
            set { this.m_systemSignal3 = value; }
        }

        public SenderReceiverToSignalMappingVisitor(Model.ImportCheck importCheck, IARObject owner, IIdentifiable element) :
            base(importCheck, owner, element)
        {
        }

        public override void VisitSenderReceiverToSignalMapping(ISenderReceiverToSignalMapping obj)
        {
            // Both else branches return early, so the code below never runs without a target
            // signal.
            if (obj.SystemSignalSpecified == true)
            {
                ISystemSignal systemSignal = obj.SystemSignal.Object;
                IIdentifiable element = this.ImportCheck.Model.GetElement(systemSignal.AsrPath);

                // For example, a source signal whose path has no element in the target model gives
                // null here, and the mapping is ignored.
                if (element is GenTool_CsDataServerDomAsr.Iface.ISystemSignal systemSignal3)
                {
                    SystemSignal3 = systemSignal3;
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            // Without a data element, the visit ends after storing SystemSignal3, and no type data
            // is applied.
            if (obj.DataElementSpecified == true)
            {
                IVariableDataPrototypeInSystemInstanceRef dataElement = obj.DataElement;
                IPortPrototype contextPort = null;
                IVariableDataPrototype targetDataPrototype = null;

                if (dataElement.ContextPortSpecified == true)
                {
                    contextPort = dataElement.ContextPort.Object;
                }

                if (dataElement.TargetDataPrototypeSpecified == true)
                {
                    IVariableDataPrototype_Ref varDataPrototypeRef = dataElement.TargetDataPrototype;
                    targetDataPrototype = varDataPrototypeRef.Object;
                }

                // Com specs are matched against the data element on a port, so both must be known.
                // If either is missing, the visit ends.
                if (targetDataPrototype == null || contextPort == null)
                {
                    return;
                }

                // The port is tested as a provided port and then as a required port; the two
                // checks do not depend on each other.
                if (contextPort is IPPortPrototype ppPortPrototype)
                {
                    IDsCollection providedComSpecList = ppPortPrototype.ProvidedComSpecList;

                    foreach (IPPortComSpec providedComSpec in providedComSpecList)
                    {
                        // Equals compares the com spec's data element with the mapped one. Several
                        // matching com specs each apply their data to the signal, in list order.
                        if (providedComSpec is ISenderComSpec senderComSpec &&
                            senderComSpec.DataElementSpecified == true &&
                            senderComSpec.DataElement.Object.Equals(targetDataPrototype))
                        {
                            // The network representation of the com spec is preferred. Without it,
                            // the data element's type gives the signal's data type.
                            if (senderComSpec.NetworkRepresentationSpecified == true)
                            {
                                AnalyzeNetworkRepresentation(senderComSpec.NetworkRepresentation, this.SystemSignal3);
                            }
                            else
                            {
                                // A matching com spec with neither a network representation nor a
                                // data element type applies nothing.
                                if (targetDataPrototype.TypeSpecified == true)
                                {
                                    IAutosarDataType_Ref dataTypeRef = targetDataPrototype.Type;
                                    IAutosarDataType dataType = dataTypeRef.Object;
                                    Model.DataTypeUtility.AnalyzeDataTypeInformation(this.ImportCheck.Model, this.SystemSignal3, dataType, targetDataPrototype);
                                }
                            }
                        }
                    }
                }

                if (contextPort is IRPortPrototype rPortPrototype)
                {
                    IDsCollection requiredComSpecList = rPortPrototype.RequiredComSpecList;

                    foreach (IRPortComSpec requiredComSpec in requiredComSpecList)
                    {
                        // Same rule as for provided ports, with receiver com specs.
                        if (requiredComSpec is IReceiverComSpec receiverComSpec &&
                            receiverComSpec.DataElementSpecified == true &&
                            receiverComSpec.DataElement.Object.Equals(targetDataPrototype))
                        {
                            if (receiverComSpec.NetworkRepresentationSpecified == true)
                            {
                                AnalyzeNetworkRepresentation(receiverComSpec.NetworkRepresentation, this.SystemSignal3);
                            }
                            else
                            {
                                if (targetDataPrototype.TypeSpecified == true)
                                {
                                    IAutosarDataType_Ref dataTypeRef = targetDataPrototype.Type;
                                    IAutosarDataType dataType = dataTypeRef.Object;
                                    Model.DataTypeUtility.AnalyzeDataTypeInformation(this.ImportCheck.Model, this.SystemSignal3, dataType, targetDataPrototype);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks each conditional variant of the network representation and gives the signal the
        /// data type of any base type it names, with its compu method.
        /// </summary>
        private void AnalyzeNetworkRepresentation(ISwDataDefProps networkRepresentation, GenTool_CsDataServerDomAsr.Iface.ISystemSignal systemSignal3)
        {
            foreach (ISwDataDefPropsConditional swDataDefPropsVariant in networkRepresentation.SwDataDefPropsVariantList)
            {
                if (swDataDefPropsVariant.BaseTypeSpecified == true)
                {
                    ISwBaseType_Ref baseTypeRef = swDataDefPropsVariant.BaseType;
                    ISwBaseType baseType = baseTypeRef.Object;
                    // Variants without a base type are skipped, and the compu method is passed as
                    // null when the variant does not specify one.
                    Model.DataTypeUtility.AnalyzeBaseTypeDefinition(baseType, this.ImportCheck.Model, systemSignal3,
                        swDataDefPropsVariant.CompuMethodSpecified ? swDataDefPropsVariant.CompuMethod.Object : null);
                }
            }
        }
    }
}
