/*
 * Copies a LIN schedule table from the source model into a target ILinScheduleTable. After the
 * identifiable data, it maps the run mode value by value. It then sends each table entry, by its
 * kind, to an assign frame id, unassign frame id or application entry visitor. Only the
 * application entry visitor gets the target table; the other two are built with null owner and
 * element.
 */
using GenTool_CsDataServerBase;
using GenTool_CsDataServerDomAsr4.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Model;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.SecondPass
{
    internal sealed class LinScheduleTableVisitor : IdentifiableVisitor
    {
        private GenTool_CsDataServerDomAsr.Iface.ILinScheduleTable m_linScheduleTable3;
        public GenTool_CsDataServerDomAsr.Iface.ILinScheduleTable LinScheduleTable3
        {
            get { return this.m_linScheduleTable3; }
            set { this.m_linScheduleTable3 = value; }
        }

        public LinScheduleTableVisitor(Model.ImportCheck importCheck, GenTool_CsDataServerDomAsr.Iface.IARObject owner, GenTool_CsDataServerDomAsr.Iface.ILinScheduleTable element) :
            base(importCheck, owner, element)
        {
            this.LinScheduleTable3 = element;
        }

        public override void VisitLinScheduleTable(ILinScheduleTable obj)
        {
            VisitIdentifiable(obj);

            // RunModeSpecified is set before the switch.
            if (obj.RunModeSpecified == true)
            {
                LinScheduleTable3.RunModeSpecified = true;

                // Only ONCE and CONTINOUS are mapped. Any other value leaves RunMode unchanged
                // although RunModeSpecified is already true.
                switch (obj.RunMode)
                {
                    case GenTool_CsDataServerDomAsr4.Iface.RunMode.ONCE:
                        LinScheduleTable3.RunMode = GenTool_CsDataServerDomAsr.Iface.RunMode.ONCE;
                        break;
                    case GenTool_CsDataServerDomAsr4.Iface.RunMode.CONTINOUS:
                        LinScheduleTable3.RunMode = GenTool_CsDataServerDomAsr.Iface.RunMode.CONTINOUS;
                        break;
                }
            }

            foreach (IScheduleTableEntry scheduletableEntry in obj.TableEntryList)
            {
                // The three checks are separate ifs, so an entry that implements more than one of
                // these interfaces is visited once by each matching visitor.
                if (scheduletableEntry is IAssignFrameId assignFrameId)
                {
                    IARObjectVisitor assignFrameIdVisitor = new AssignFrameIdVisitor(this.ImportCheck, null, null);
                    assignFrameId.Accept(assignFrameIdVisitor);
                }

                if (scheduletableEntry is IUnassignFrameId unassignFrameId)
                {
                    IARObjectVisitor unassignFrameIdVisitor = new UnassignFrameIdVisitor(this.ImportCheck, null, null);
                    unassignFrameId.Accept(unassignFrameIdVisitor);
                }

                if (scheduletableEntry is IApplicationEntry applicationEntry)
                {
                    // This is null only when the constructor got a null element; application
                    // entries are then skipped.
                    if (this.LinScheduleTable3 != null)
                    {
                        ApplicationEntryVisitor applicationEntryVisitor = new ApplicationEntryVisitor(this.ImportCheck, null, null);
                        // The target table is passed through the property because the constructor
                        // receives null.
                        applicationEntryVisitor.LinScheduleTable3 = this.LinScheduleTable3;
                        applicationEntry.Accept(applicationEntryVisitor);
                    }
                }
            }
        }
    }
}
