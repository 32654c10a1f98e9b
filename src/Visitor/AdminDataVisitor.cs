/*
 * Walks an AUTOSAR 4 admin-data block and hands each special data group whose Gid is "Elektra" to
 * its own SdgVisitor. That visitor gets the same import check, owner and element, so nested values
 * can be written into the element being converted. Groups with another Gid or no Gid are skipped.
 */
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4.Iface;


using Vector.VelroNo.EcuExConverter.DataServer.Model;

using IARObject = GenTool_CsDataServerDomAsr.Iface.IARObject;
using IAdminData = GenTool_CsDataServerDomAsr4.Iface.IAdminData;
using ISdg = GenTool_CsDataServerDomAsr4.Iface.ISdg;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor
{
    sealed internal class AdminDataVisitor : ARObjectVisitor
    {
        private IARObject arObject3;

        public AdminDataVisitor(ImportCheck importCheck, IARObject owner, IARObject element)
            : base(importCheck, owner, element)
        {
            arObject3 = element;
        }

        /// <summary>
        /// Visitor operation for AdminData
        /// </summary>
        public override void VisitAdminData(IAdminData obj)
        {
            VisitARObject(obj);

            // Iterate over "Sdg" list
            foreach (ISdg child in obj.SdgList)
            {
                // GidSpecified is checked first, so Gid is read only when it is present.
                if (child.GidSpecified && child.Gid.Equals("Elektra"))
                {
                    ARObjectVisitor actVisitor = new SdgVisitor(ImportCheck, Owner, Element);
                    child.Accept(actVisitor);
                }
            }
        }
    }
}
