/*
 * Converts an R4 TransmissionModeDeclaration into R3 form, where the true-case timing does not
 * live on the declaration. False-case timing goes to a TransmissionModeTimingVisitor that writes
 * into the declaration's TransmissionModeFalseTiming. The cyclic and event-controlled parts of the
 * true-case timing are written onto the owner, when that owner is an R3 IIPduTiming. Each
 * transmission mode condition then gets a new R3 condition and its own visitor.
 */
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using R3Sys = GenTool_CsDataServerDomAsr.Iface;
using R4Sys = GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.PA.EEC.ErrorHandling;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    sealed class TransmissionModeDeclarationVisitor : ARObjectVisitor
    {
        /// <summary>
        /// The target declaration. The constructor sets it once, and it serves as owner for the
        /// false-timing and condition visitors.
        /// </summary>
        private ITransmissionModeDeclaration m_transmissionModeDeclaration3;

        private ITransmissionModeDeclaration TransmissionModeDeclaration3
        {
            set { m_transmissionModeDeclaration3 = value; }
            get { return m_transmissionModeDeclaration3; }
        }

        public TransmissionModeDeclarationVisitor(ImportCheck importCheck, IARObject owner, ITransmissionModeDeclaration element)
            : base(importCheck, owner, element)
        {
            TransmissionModeDeclaration3 = element;
        }

        public override void VisitTransmissionModeDeclaration(GenTool_CsDataServerDomAsr4.Iface.ITransmissionModeDeclaration obj)
        {
            // The base ARObject data is copied before the timings and conditions.
            VisitARObject(obj);

            if (obj.TransmissionModeFalseTimingSpecified)
            {
                // The flag is set before the getter is read. If no R3 false timing is returned,
                // the R4 timing is not visited.
                TransmissionModeDeclaration3.TransmissionModeFalseTimingSpecified = true;
                ITransmissionModeFalseTiming tmFalse = TransmissionModeDeclaration3.TransmissionModeFalseTiming;
                if (tmFalse != null)
                {
                    R4Sys.IARObjectVisitor transmissionModeTimingVisitor = new TransmissionModeTimingVisitor(ImportCheck, TransmissionModeDeclaration3, tmFalse);
                    obj.TransmissionModeFalseTiming.Accept(transmissionModeTimingVisitor);
                }
            }

            if (obj.TransmissionModeTrueTimingSpecified)
            {
                // Only the cyclic and event-controlled parts of the true timing are carried over.
                // Both go to the owner cast as IIPduTiming, so with any other owner type they are
                // not copied.
                R4Sys.ITransmissionModeTiming tmTrue = obj.TransmissionModeTrueTiming;
                if (tmTrue.CyclicTimingSpecified)
                {
                    R4Sys.ICyclicTiming cyclicTiming4 = tmTrue.CyclicTiming;
                    // When the owner is an R3 IIPduTiming, its CyclicTimingSpecified is raised.
                    // Its CyclicTiming, if the getter returns one, is filled by a
                    // CyclicTimingVisitor, with the IIPduTiming as owner.
                    R3Sys.IIPduTiming iPduTiming = Owner as R3Sys.IIPduTiming;
                    if (iPduTiming != null)
                    {
                        iPduTiming.CyclicTimingSpecified = true;
                        R3Sys.ICyclicTiming cyclicTiming3 = iPduTiming.CyclicTiming;
                        if (cyclicTiming3 != null)
                        {
                            R4Sys.IARObjectVisitor cyclicTimingVisitor = new CyclicTimingVisitor(ImportCheck, iPduTiming, cyclicTiming3);
                            cyclicTiming4.Accept(cyclicTimingVisitor);
                        }
                    }
                }
                // Event-controlled timing follows the same steps as cyclic timing, writing into
                // the owner's EventControlledTiming.
                if (tmTrue.EventControlledTimingSpecified)
                {
                    R4Sys.IEventControlledTiming eventControlledTiming4 = tmTrue.EventControlledTiming;
                    R3Sys.IIPduTiming iPduTiming = Owner as R3Sys.IIPduTiming;
                    if (iPduTiming != null)
                    {
                        iPduTiming.EventControlledTimingSpecified = true;
                        R3Sys.IEventControlledTiming eventControlledTiming3 = iPduTiming.EventControlledTiming;
                        if (eventControlledTiming3 != null)
                        {
                            R4Sys.IARObjectVisitor eventControlledTimingVisitor = new EventControlledTimingVisitor(ImportCheck, iPduTiming, eventControlledTiming3);
                            eventControlledTiming4.Accept(eventControlledTimingVisitor);
                        }
                    }
                }

            }

            // One R3 condition is added per R4 condition, in list order, and each is visited with
            // the declaration as owner.
            foreach (R4Sys.ITransmissionModeCondition condition4 in obj.TransmissionModeConditionList)
            {
                R3Sys.ITransmissionModeCondition condition3 = TransmissionModeDeclaration3.AddNewTransmissionModeCondition();
                R4Sys.IARObjectVisitor conditionVisitor = new TransmissionModeConditionVisitor(ImportCheck, TransmissionModeDeclaration3, condition3);
                condition4.Accept(conditionVisitor);
            }
        }
    }
}
