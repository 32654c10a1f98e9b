using System;
using GenTool_CsDataServerDomAsr.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// This class implements all necessary actions for setting the FrameTriggering
    /// references during the import process. It will be used by the AutosarModel class.
    /// </summary>
    internal sealed class FrameTriggeringChecker
    {
        /// <summary>
        /// This method implements all necessary actions for setting the FrameTriggering
        /// references during the import process. It will be used by the AutosarModel class.
        /// </summary>
        /// <param name="from">From object.</param>
        /// <param name="to">To object.</param>
        public static void Check(ReferenceContentType from, IIdentifiable to, AutosarModel model)
        {
            // Each of the three blocks below checks its own target type, so at most the one that
            // matches to runs.
            IFrameTriggering frameTriggering = from.Object3 as IFrameTriggering;
            IIPduTriggering iPduTriggering = to as IIPduTriggering;
            IFrame frame = to as IFrame;
            IFramePort framePort = to as IFramePort;

            if ((frameTriggering != null) && (iPduTriggering != null) && typeof(IIPduTriggering).IsAssignableFrom(from.TargetType))
            {
                // Triggerings and ports are lists that get one new entry per call, while the frame
                // is a single reference that is overwritten.
                IIPduTriggering_Ref tempITref = frameTriggering.AddNewIPduTriggering();
                tempITref.Object = iPduTriggering;
            }

            if ((frameTriggering != null) && (frame != null) && typeof(IFrame).IsAssignableFrom(from.TargetType))
            {
                frameTriggering.FrameSpecified = true;
                frameTriggering.Frame.Object = frame;
            }

            if ((frameTriggering != null) && (framePort != null) && typeof(IFramePort).IsAssignableFrom(from.TargetType))
            {
                IFramePort_Ref framePortRef = frameTriggering.AddNewFramePort();
                framePortRef.Object = framePort;
            }
        }
    } // class FrameTriggeringChecker
} // namespace
