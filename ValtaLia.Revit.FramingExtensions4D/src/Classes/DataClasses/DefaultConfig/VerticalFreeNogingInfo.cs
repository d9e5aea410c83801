/*
 * Extends the base nogging description with a frame source, a split flag for sill and header ends,
 * and vertical line and beam fetch settings. Constructors either copy the base nogging fields
 * through CopyFields or, given another instance of this type, also take over these three extra
 * values.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class VerticalFreeNogingInfo :
    ViewModel.Noggings.NoggingInfo
{
    #region Свойства

    public FrameSource AddByFrame { get; set; }

    private bool? _sillHeaderSplitsNoggingsOnEndPoints;
    public bool? SillHeaderSplitsNoggingsOnEndPoints
    {
        get
        {
            // While unset, the flag is fixed on first read to true only when AddByFrame is
            // CurrentFrame, so later AddByFrame changes do not alter it unless null is assigned
            // again.
            _sillHeaderSplitsNoggingsOnEndPoints ??=
                AddByFrame == FrameSource.CurrentFrame;
            return _sillHeaderSplitsNoggingsOnEndPoints;
        }
        set
        {
            _sillHeaderSplitsNoggingsOnEndPoints = value;
        }
    }

    public FetchVerticalLinesAndBeamsSettings Settings =
        FetchVerticalLinesAndBeamsSettings.GetDefaultSettings();

    #endregion


    #region Конструкторы и методы

    public VerticalFreeNogingInfo()
    {
    }

    public VerticalFreeNogingInfo(ViewModel.Noggings.NoggingInfo fromBase)
    {
        CopyFields(fromBase);
    }

    public VerticalFreeNogingInfo(VerticalFreeNogingInfo fromBase, bool temp)
        : this(fromBase)
    {
        Settings = fromBase.Settings;
        AddByFrame = fromBase.AddByFrame;
        SillHeaderSplitsNoggingsOnEndPoints = fromBase.SillHeaderSplitsNoggingsOnEndPoints;
    }
    #endregion





}
