/*
 * Base visitor that copies the shared port data from an AUTOSAR 4 communication connector port
 * onto the AUTOSAR 3 port object given at construction. Derived port visitors call
 * VisitCommConnectorPort, which first runs the identifiable-level copy and then maps the
 * communication direction. The AUTOSAR 3 element is kept in a field and exposed to subclasses
 * through a protected property, so every derived visitor writes into the same target.
 */
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using ICommConnectorPort3 = GenTool_CsDataServerDomAsr.Iface.ICommConnectorPort;
using ICommConnectorPort4 = GenTool_CsDataServerDomAsr4.Iface.ICommConnectorPort;
using IARObject3 = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IARObject4 = GenTool_CsDataServerDomAsr4.Iface.IARObject;
using communicationDirectionType4 = GenTool_CsDataServerDomAsr4.Iface.communicationDirectionType;
using CommunicationDirectionType3 = GenTool_CsDataServerDomAsr.Iface.CommunicationDirectionType;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
   /// <summary>
   /// Visitor for AUTOSAR 3 ICommConnectorPort.
   /// </summary>
   // ReSharper disable once InconsistentNaming
   internal abstract class CommConnectorPortVisitor : IdentifiableVisitor
   {
      #region Members

      // Member of AUTOSAR DOM Interface wrapper     
      private ICommConnectorPort3 m_commConnectorPort3;

      #endregion Members

      #region Properties

      /// <summary>
      /// Returns the AUTOSAR 3 ICommConnectorPort.
      /// </summary>
      protected ICommConnectorPort3 CommConnectorPort3
      {
         get { return m_commConnectorPort3; }
         set { m_commConnectorPort3 = value; }
      }

      #endregion Properties

      /// <summary>
      /// Constructor
      /// </summary>
      protected CommConnectorPortVisitor(ImportCheck importCheck, IARObject3 owner, ICommConnectorPort3 element) : base(importCheck, owner, element)
      {
         CommConnectorPort3 = element;
      }

      /// <summary>
      /// Visits a AUTOSAR 4 ICommConnectorPort.
      /// </summary>
      /// <param name="obj">AUTOSAR 4 ICommConnectorPort</param>
      protected void VisitCommConnectorPort(ICommConnectorPort4 obj)
      {
         // Runs the base-level copy first, so the identifiable data are transferred before the
         // port-specific fields.
         VisitIdentifiable(obj);

         // Only IN and OUT are translated to their AUTOSAR 3 equivalents. When the source has no
         // direction, the target's direction and its Specified flag are left untouched.
         if (obj.CommunicationDirectionSpecified)
         {
            CommConnectorPort3.CommunicationDirectionSpecified = true;
            switch (obj.CommunicationDirection)
            {
               case communicationDirectionType4.IN:
                  CommConnectorPort3.CommunicationDirection = CommunicationDirectionType3.IN;
                  break;
               case communicationDirectionType4.OUT:
                  CommConnectorPort3.CommunicationDirection = CommunicationDirectionType3.OUT;
                  break;
            }
         }
      }
   }
}
