using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr.Model;
using Vector.VelroNo.PA.EEC.ErrorHandling;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Class that performs all the needed check operation before the object creation
    /// </summary>
    public sealed class ImportCheck
    {
        #region member data

        /// <summary>
        /// The autosar model
        /// </summary>
        private AutosarModel m_model;

        /// <summary>
        /// The references list
        /// </summary>
        private List<ReferenceContentType> m_references;

        /// <summary>
        /// The first pass checkers registry
        /// </summary>
        private Dictionary<Type, Type> m_firstPassCheckerRegistry;

        /// <summary>
        /// The second pass checkers registry
        /// </summary>
        private Dictionary<Type, Type> m_secondPassCheckerRegistry;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the FirstPassCheckerRegistry object 
        /// </summary>       
        public Dictionary<Type, Type> FirstPassCheckerRegistry
        {
            get
            {
                return m_firstPassCheckerRegistry;
            }
            set
            {
                m_firstPassCheckerRegistry = value;
            }
        }

        /// <summary>
        /// Gets or sets the SecondPassCheckerRegistry object 
        /// </summary>       
        public Dictionary<Type, Type> SecondPassCheckerRegistry
        {
            get
            {
                return m_secondPassCheckerRegistry;
            }
            set
            {
                m_secondPassCheckerRegistry = value;
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ImportCheck()
        {
            // The model collects every element added during import; references are resolved
            // against its path table.
            m_model = new AutosarModel();
            m_references = new List<ReferenceContentType>();

            // Keys are the concrete origin classes; values are checker classes that must expose a
            // static method named Check taking the reference, the resolved target and the model.
            FirstPassCheckerRegistry = new Dictionary<Type, Type>();
            // Register here the first pass checkers
            FirstPassCheckerRegistry.Add(typeof(VCommunicationConnector), typeof(CommunicationConnectorChecker));
            FirstPassCheckerRegistry.Add(typeof(VDynamicPartAlternative), typeof(DynamicPartAlternativeChecker));
            FirstPassCheckerRegistry.Add(typeof(VEcuInstance), typeof(EcuInstanceChecker));
            FirstPassCheckerRegistry.Add(typeof(VEndToEndProtectionISignalIPdu), typeof(EndToEndProtectionISignalIPduChecker));
            FirstPassCheckerRegistry.Add(typeof(VFlexrayFifoConfiguration), typeof(FlexrayFifoConfigurationChecker));
            FirstPassCheckerRegistry.Add(typeof(VFrameMapping), typeof(FrameMappingChecker));
            FirstPassCheckerRegistry.Add(typeof(VFrameTriggering), typeof(FrameTriggeringChecker));
            FirstPassCheckerRegistry.Add(typeof(VGateway), typeof(GatewayChecker));
            FirstPassCheckerRegistry.Add(typeof(VIPduGroup), typeof(ISignalIPduGroupChecker));
            FirstPassCheckerRegistry.Add(typeof(VIPduMapping), typeof(IPduMappingChecker));
            FirstPassCheckerRegistry.Add(typeof(VIPduTriggering), typeof(IPduTriggeringChecker));
            FirstPassCheckerRegistry.Add(typeof(VISignal), typeof(ISignalChecker));
            FirstPassCheckerRegistry.Add(typeof(VISignalToIPduMapping), typeof(ISignalToIPduMappingChecker));
            FirstPassCheckerRegistry.Add(typeof(VISignalTriggering), typeof(ISignalTriggeringChecker));
            FirstPassCheckerRegistry.Add(typeof(VPduToFrameMapping), typeof(PduToFrameMappingChecker));
            FirstPassCheckerRegistry.Add(typeof(VPhysicalChannel), typeof(PhysicalChannelChecker));
            FirstPassCheckerRegistry.Add(typeof(VSignalMapping3xNew), typeof(SignalMapping3xNewChecker));
            FirstPassCheckerRegistry.Add(typeof(VSignalMapping), typeof(ISignalMappingChecker));
            FirstPassCheckerRegistry.Add(typeof(VStaticPart), typeof(StaticPartChecker));
            FirstPassCheckerRegistry.Add(typeof(VSubstitutionFrame), typeof(LinSubstitutionFrameChecker));
            FirstPassCheckerRegistry.Add(typeof(VSystemSignalGroup), typeof(SystemSignalGroupChecker));
            FirstPassCheckerRegistry.Add(typeof(VTargetIPduRef), typeof(IPduMappingChecker));
            FirstPassCheckerRegistry.Add(typeof(VTransmissionModeCondition), typeof(TransmissionModeConditionChecker));
            FirstPassCheckerRegistry.Add(typeof(VPdurIPduGroup), typeof(PdurIPduGroupChecker));

            // Transport protocol channels and nodes are linked in a later pass, and the system
            // checker runs there as well.
            SecondPassCheckerRegistry = new Dictionary<Type, Type>();
            // Register here the second pass checkers
            SecondPassCheckerRegistry.Add(typeof(VCanTpNode), typeof(CanTpNodeChecker));
            SecondPassCheckerRegistry.Add(typeof(VCanTpConnectionChannel), typeof(CanTpConnectionChannelChecker));
            SecondPassCheckerRegistry.Add(typeof(VLinTpChannel), typeof(LinTpChannelChecker));
            SecondPassCheckerRegistry.Add(typeof(VLinTpNode), typeof(CanTpNodeChecker));
            SecondPassCheckerRegistry.Add(typeof(VSystem), typeof(SystemChecker));
        }
        #endregion

        
        /// <summary>
        /// Gets the autosar model
        /// </summary>
        internal AutosarModel Model
        {
            get
            {
                return m_model;
            }
        }

        /// <summary>
        /// The first check pass
        /// </summary>
        /// <returns></returns>
        public bool CheckFirstPass()
        {
            // The list is replaced after the first pass so references recorded afterwards are
            // resolved only in the second pass and never run twice.
            bool isOk = Check(FirstPassCheckerRegistry);
            m_references = null;
            m_references = new List<ReferenceContentType>();

            return isOk;
        }

        /// <summary>
        /// The second check pass
        /// </summary>
        /// <returns></returns>
        public bool CheckSecondPass()
        {
            // References collected since the first pass are resolved here; the list is not cleared
            // afterwards.
            bool isOk = Check(SecondPassCheckerRegistry);

            // System signals are patched only after all second pass links are set, so the patcher
            // sees the finished references.
            foreach (var element in Model.SystemSignals)
            {
                ISystemSignal systemSignal = element.Value;
                SystemSignalPatcher.Patch(systemSignal, Model);
            }

            // LIN slave ECU instances are removed from their packages last, after every reference
            // to them has been resolved.
            foreach (IEcuInstance linSlave in Model.LinSlaves.Values)
            {
                IEvalIdentifiable parent = linSlave.Parent;
                IARPackage package       = parent as IARPackage;
                package.RemoveElement(linSlave);
            }

            return isOk;
        }

        /// <summary>
        /// The check method
        /// </summary>
        /// <param name="checkerRegistry"></param>
        /// <returns></returns>
        private bool Check(Dictionary<Type, Type> checkerRegistry)
        {
            // References whose path is unknown are only reported as warnings and skipped, so one
            // missing target does not stop the pass.
            foreach (ReferenceContentType reference in m_references)
            {
                IIdentifiable targetElement;
                if (Model.Referrables.TryGetValue(reference.Path, out targetElement))
                {
                    Type checkerType;
                    // The lookup walks up the class hierarchy of the origin, so a subclass uses
                    // its base class checker unless it is registered itself.
                    if ((reference.Object3 != null) && (FindChecker(checkerRegistry, reference.Object3.GetType(), out checkerType)))
                    {
                        // The checker is invoked by reflection; a checker without a public method
                        // named Check is skipped silently.
                        MethodInfo checkMethod = checkerType.GetMethod("Check");
                        if (checkMethod != null)
                        {
                            checkMethod.Invoke(checkerType, new object[3] { reference, targetElement, Model });
                        }
                    }
                    else
                    {
                        // This branch is also reached when the origin is null; the message then
                        // names no type.
                        StringBuilder message = new StringBuilder();
                        message.AppendFormat("No checker found for {0}", reference.Object3?.GetType().FullName);
                        ErrorRecordItemFactory.Fatal(ErrorId.EEC_GUI_EcuParamTrans_24, message.ToString(), null);
                    }
                }
                else
                {
                    StringBuilder message = new StringBuilder();
                    message.AppendFormat("Referenced item {0} was not found", reference.Path);
                    ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Warning(ErrorId.EEC_GUI_EcuParamTrans_25, message.ToString(), reference.Object3));
                }
            }

            // The result is always true; problems are recorded in the error store rather than
            // returned.
            return true;
        }

        /// <summary>
        /// Find the best suited checker
        /// </summary>
        /// <param name="checkerRegistry">The checker registry</param>
        /// <param name="type">The referenced type</param>
        /// <param name="checker">The found checker</param>
        /// <returns>True if a checker was found</returns>
        private bool FindChecker(Dictionary<Type, Type> checkerRegistry, Type type, out Type checker)
        {
            // An exact registration wins over one for a base class.
            if (checkerRegistry.TryGetValue(type, out checker))
            {
                return true;
            }
            Type baseType = type.BaseType;
            // The search stops at the first base class outside the model object hierarchy, so a
            // general framework base type is never matched.
            return (baseType != null) && (typeof(IARObject).IsAssignableFrom(baseType)) && FindChecker(checkerRegistry, baseType, out checker);
        }


        /// <summary>
        /// Adds a referrable object to the model
        /// </summary>
        /// <param name="element">The element</param>
        /// <param name="referrableName">The referrable name</param>
        /// <returns>True is addition was successful</returns>
        internal bool AddReferrable(IIdentifiable element, string referrableName)
        {
            // A second element under the same path is rejected and reported, and the first
            // registration stays in place; the same element registered again is not reported.
            IIdentifiable registered;
            if (Model.Referrables.TryGetValue(referrableName, out registered))
            {
                if (registered != element)
                {
                    StringBuilder message = new StringBuilder();
                    message.AppendFormat("Item {0} was already processed", referrableName);
                    ErrorRecordStore.Instance.AddItem(ErrorRecordItemFactory.Error(ErrorId.Ecuc_EIT_WriterGeneratorTask_0000, message.ToString(), null));
                }
                return false;
            }

            Model.AddElement(element, referrableName);
            return true;
        }

        /// <summary>
        /// Adds a new reference
        /// </summary>
        /// <param name="reference">The reference string</param>
        /// <param name="targetType">The target type</param>
        /// <param name="origin3">The source element for autosar 3</param>
        /// <param name="origin4">The source element for autosar 4</param>
        internal void AddReference(string reference, Type targetType, IARObject origin3, IARObject4 origin4)
        {
            // All overloads funnel into the full form, passing null for the role or the second
            // origin when not given.
            AddReference(reference, targetType, origin3, null, origin4);
        }

        /// <summary>
        /// Adds a new reference
        /// </summary>
        /// <param name="reference">The reference string</param>
        /// <param name="targetType">The target type</param>
        /// <param name="origin3">The source element for autosar 3</param>
        internal void AddReference(string reference, Type targetType, IARObject origin3)
        {
            AddReference(reference, targetType, origin3, null, null);
        }

        /// <summary>
        /// Adds a new reference
        /// </summary>
        /// <param name="reference">The reference string</param>
        /// <param name="targetType">The target type</param>
        /// <param name="origin3">The source element for autosar 3</param>
        /// <param name="role">The association role</param>
        internal void AddReference(string reference, Type targetType, IARObject origin3, AssociationRole role)
        {
            AddReference(reference, targetType, origin3, role, null);
        }

        /// <summary>
        /// Adds a new reference
        /// </summary>
        /// <param name="reference">The reference string</param>
        /// <param name="targetType">The target type</param>
        /// <param name="origin">The source element for autosar 3</param>
        /// <param name="role">The association role</param>
        /// <param name="origin4">The source element for autosar 4</param>
        internal void AddReference(string reference, Type targetType, IARObject origin, AssociationRole role, IARObject4 origin4)
        {
            // The reference is only recorded here; the path is resolved later during the check
            // passes, so targets may be added after their referrers.
            ReferenceContentType referenceContent = new ReferenceContentType();            
            referenceContent.TargetType = targetType;
            referenceContent.Object3 = origin;
            referenceContent.Path = reference;
            referenceContent.Role = role;
            referenceContent.Object4 = origin4;

            m_references.Add(referenceContent);
        }

    }
}
