using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the references of a substitution
    /// frame during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class LinSubstitutionFrameChecker
    {
        /// <summary>
        /// Adds the frame a LIN sporadic or event-triggered frame stands for to the list of
        /// frames of its substitution frame.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Each call appends one entry; the frames keep the order in which they were recorded.
            ISubstitutionFrame substitutionFrame = from.Object3 as ISubstitutionFrame;
            IFrame frame = to as IFrame;

            if ((substitutionFrame != null) && (frame != null) && typeof(IFrame).IsAssignableFrom(from.TargetType))
            {
                IFrame_Ref frameRef = substitutionFrame.AddNewFrame();
                frameRef.Object = frame;
            }
        }
    } // class LinSubstitutionFrameChecker
} // namespace
