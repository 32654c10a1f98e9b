/*
 * Converts an Asr4 ECU instance into the Asr3 instance given at construction. Scalar attributes,
 * the diagnostic address and the Com timing bases are copied first. Each communication controller
 * and connector then gets a new Asr3 child, which a type-specific visitor fills. LIN slaves get no
 * controller; instead they are marked in ImportCheck.Model. The connector loop reads that mark, so
 * the controller loop must run first. IPdu group links are not set directly but registered with
 * ImportCheck by path and expected Asr3 type.
 */
namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   using Asr3 = GenTool_CsDataServerDomAsr.Iface;
   using Asr4 = GenTool_CsDataServerDomAsr4.Iface;
   using Vector.VelroNo.EcuExConverter.DataServer.Model;

   internal sealed class EcuInstanceVisitor : FibexElementVisitor
   {
      #region Private Fields
      Asr3.IEcuInstance m_ecuInstance3;

      #endregion

      #region Private Methods

      Asr3.IEcuInstance EcuInstance3
      {
         get { return m_ecuInstance3; }
         set { m_ecuInstance3 = value; }
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// The element also goes to the base FibexElementVisitor, which handles the common data in
      /// VisitFibexElement.
      /// </summary>
      public EcuInstanceVisitor(ImportCheck importCheck, Asr3.IARObject owner, Asr3.IEcuInstance element)
         : base(importCheck, owner, element)
      {
         this.EcuInstance3 = element;
      }

      /// <see cref="Asr4.IARObjectVisitor.VisitEcuInstance"/>
      public override void VisitEcuInstance(Asr4.IEcuInstance obj)
      {
         // The common FIBEX element data is converted before any ECU-specific attribute.
         VisitFibexElement(obj);
         // Each optional attribute sets the target's Specified flag and value only when the source
         // flag is set, so absent values stay absent.
         if (obj.SleepModeSupportedSpecified)
         {
            this.EcuInstance3.SleepModeSupportedSpecified = true;
            this.EcuInstance3.SleepModeSupported = obj.SleepModeSupported;
         }
         if (obj.WakeUpOverBusSupportedSpecified)
         {
            this.EcuInstance3.WakeUpOverBusSupportedSpecified = true;
            this.EcuInstance3.WakeUpOverBusSupported = obj.WakeUpOverBusSupported;
         }
         if (obj.DiagnosticAddressSpecified)
         {
            this.EcuInstance3.DiagnosticAddressSpecified = true;
            // The source's Signed flag picks which form is written. A signed address is copied
            // through SignedValue, and any other through UnsignedValue.
            if (obj.DiagnosticAddress.Signed)
            {
               this.EcuInstance3.DiagnosticAddress.SignedValue = obj.DiagnosticAddress.SignedValue;
            }
            else
            {
               this.EcuInstance3.DiagnosticAddress.UnsignedValue = obj.DiagnosticAddress.UnsignedValue;
            }
         }
         if (obj.ComConfigurationGwTimeBaseSpecified)
         {
            // The <I>ComProcessingPeriodGw</I> (EcuInstance attribute) is not defined by
            // the AUTOSAR templates. This is a tool-specific extension. Therefore,
            // ComProcessingPeriodGwSpecified is not modified to true. If the value is true,
            // the attribute is exported, otherwise not.
            this.EcuInstance3.ComProcessingPeriodGw = obj.ComConfigurationGwTimeBase;
         }
         // Nothing is copied unless both Tx and Rx are specified. For example, Tx 0.01 and Rx 0.01
         // give only ComProcessingPeriod 0.01, while Tx 0.01 and Rx 0.02 give ComProcessingPeriod
         // 0.01 and ComProcessingPeriodRx 0.02.
         if (obj.ComConfigurationRxTimeBaseSpecified && obj.ComConfigurationTxTimeBaseSpecified)
         {
            // The <I>ComProcessingPeriod</I> (EcuInstance attribute) should be equal in both
            // attributes Tx and Rx. In case this does not hold, a new attribute
            // <I>ComProcessingPeriodRx</I> is created, which not existing in AUTOSAR templates.
            // This is a tool-specific extension.
            if (obj.ComConfigurationTxTimeBase.Equals(obj.ComConfigurationRxTimeBase))
            {
               this.EcuInstance3.ComProcessingPeriod = obj.ComConfigurationTxTimeBase;
               this.EcuInstance3.ComProcessingPeriodSpecified = true;
            }
            else
            {
               this.EcuInstance3.ComProcessingPeriod = obj.ComConfigurationTxTimeBase;
               this.EcuInstance3.ComProcessingPeriodSpecified = true;
               this.EcuInstance3.ComProcessingPeriodRx = obj.ComConfigurationRxTimeBase;
               this.EcuInstance3.ComProcessingPeriodRxSpecified = true;
            }
         }
         // The type checks are independent ifs with no else. An element matching several
         // interfaces therefore gets several targets, except that a LIN slave match continues
         // before the FlexRay check. LinMaster is tested before LinSlave, so an element that is
         // both gets a LinMaster controller and also marks the ECU as a slave.
         foreach (Asr4.ICommunicationController element in obj.CommControllerList)
         {
            var canController = element as Asr4.ICanCommunicationController;
            if (canController != null)
            {
               // The Asr3 child is created and attached before Accept, so the child visitor fills
               // an object already owned by this ECU instance.
               var newController = this.EcuInstance3.AddNewCommControllerAsCanCommunicationController();
               Asr4.IARObjectVisitor visitor = new CanCommunicationControllerVisitor(this.ImportCheck, this.EcuInstance3, newController);
               canController.Accept(visitor);
            }
            var linMaster = element as Asr4.ILinMaster;
            if (linMaster != null)
            {
               var newController = this.EcuInstance3.AddNewCommControllerAsLinMaster();
               Asr4.IARObjectVisitor visitor = new LinMasterVisitor(this.ImportCheck, this.EcuInstance3, newController);
               linMaster.Accept(visitor);
            }
            var linSlave = element as Asr4.ILinSlave;
            if (linSlave != null)
            {
               // Note: We are not able to detect if the object has further object types (e.g.
               // CanCommunicationController, ...) Hence, the object is handled explicitly as
               // ILinSlave and the loop is continued until the next element.
               this.ImportCheck.Model.AddLinSlave(this.EcuInstance3);
               continue;
            }
            var flexrayController = element as Asr4.IFlexrayCommunicationController;
            if (flexrayController != null)
            {
               var newController = this.EcuInstance3.AddNewCommControllerAsFlexrayCommunicationController();
               Asr4.IARObjectVisitor visitor = new FlexrayCommunicationControllerVisitor(this.ImportCheck, this.EcuInstance3, newController);
               flexrayController.Accept(visitor);
            }
         }
         // Depends on the slave marks set by the controller loop above. Swapping the loops would
         // let LIN connectors of slave ECUs be converted.
         foreach (Asr4.ICommunicationConnector element in obj.ConnectorList)
         {
            var canConnector = element as Asr4.ICanCommunicationConnector;
            if (canConnector != null)
            {
               var newConnector = this.EcuInstance3.AddNewConnectorAsCanCommunicationConnector();
               Asr4.IARObjectVisitor visitor = new CanCommunicationConnectorVisitor(this.ImportCheck, this.EcuInstance3, newConnector);
               canConnector.Accept(visitor);
            }
            // Lin connectors are ignored for LIN slaves --------------------------------------+
            // because the corresponding    LIN channels are not existing, hence we have       |
            // to ignore all connectors.                                                       |
            if (!this.ImportCheck.Model.IsLinSlave(this.EcuInstance3))                       // |
            {                                                                                   // |
               var linConnector = element as Asr4.ILinCommunicationConnector;                   // |
               if (linConnector != null)                                                        // |
               {                                                                                // |
                  // Unlike the CAN and FlexRay branches, a LIN connector is added through the
                  // generic AddNewConnectorAsCommunicationConnector.
                  var newConnector = this.EcuInstance3.AddNewConnectorAsCommunicationConnector();
                  Asr4.IARObjectVisitor visitor = new LinCommunicationConnectorVisitor(this.ImportCheck, this.EcuInstance3, newConnector);
                  linConnector.Accept(visitor);
               }                                                                                // |
            }                                                                                   // +
            var flexrayConnector = element as Asr4.IFlexrayCommunicationConnector;
            if (flexrayConnector != null)
            {
               var newConnector = this.EcuInstance3.AddNewConnectorAsFlexRayCommunicationConnector();
               Asr4.IARObjectVisitor visitor = new FlexrayCommunicationConnectorVisitor(this.ImportCheck, this.EcuInstance3, newConnector);
               flexrayConnector.Accept(visitor);
            }
         }
         // Each reference is registered by its path value together with the expected Asr3 type,
         // the owning Asr3 ECU and the Asr4 source. Asr4 ISignalIPduGroup references are expected
         // to be Asr3 IIPduGroup.
         foreach (Asr4.IISignalIPduGroup_Ref item in obj.AssociatedComIPduGroupList)
         {
            this.ImportCheck.AddReference(item.Value, typeof(Asr3.IIPduGroup), this.EcuInstance3, obj);
         }
         // PDU router group references are registered the same way, expecting Asr3 IPdurIPduGroup.
         foreach (Asr4.IPdurIPduGroup_Ref item in obj.AssociatedPdurIPduGroupList)
         {
            this.ImportCheck.AddReference(item.Value, typeof(Asr3.IPdurIPduGroup), this.EcuInstance3, obj);
         }
      }

      #endregion
   }
}
