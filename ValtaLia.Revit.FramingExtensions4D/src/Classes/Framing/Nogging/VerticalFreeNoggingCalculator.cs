/*
 * Collects vertical line and beam pairs for free vertical nogging. It picks either the given frame
 * or a main frame resolved through the host. It reads the vertical free nogging settings from the
 * given frame and passes them to TotalFrameUtils for the fetch. Missing data or any exception
 * yields an empty list.
 */
using System.Collections.Generic;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ValtaLia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using ValtaLia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;

        private TwoArrayNoggingsManager _twoArrayManager;

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            List<LineBeamAndSegmentUID> beamsAndLines = new List<LineBeamAndSegmentUID>();
            // Every exception is swallowed, so callers receive the same empty list for failure as
            // for a frame with no vertical lines.
            try
            {
                // With false, lines come from the resolved main frame, but the settings below are
                // still read from _frame.
                TotalFrame mainFrame = isByCurrentFrame
                    ? _frame
                    : TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);

                if (mainFrame == null)
                    return beamsAndLines;

                // The as cast gives null when the stored settings are another type, which returns
                // the empty list.
                VerticalFreeNogingInfo mainFrameSetting = _frame.VerticalFreeNoggingManager.Settings.Settings
                    as VerticalFreeNogingInfo;
                if (mainFrameSetting == null)
                    return beamsAndLines;

                FetchVerticalLinesAndBeamsSettings fetchSetting =
                    mainFrameSetting.Settings;
                fetchSetting.OpeningSettings.DontTakeBuildInPlace = false;

                beamsAndLines = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document,
                    null, fetchSetting, true);
            }
            catch
            {
                // ignored
            }

            return beamsAndLines;
        }

    }
}
