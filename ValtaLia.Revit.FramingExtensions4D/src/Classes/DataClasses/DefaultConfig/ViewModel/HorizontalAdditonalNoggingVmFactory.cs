using ValtaLia.CommonControls.Filtering.Implementations.Persistance;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.ElementsBelongs;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ValtaLia.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using Prism.Events;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel {
    /// <summary>
    /// Builds the settings panel model for horizontal extra blocking pieces. It only wires up
    /// existing view models and reads settings; it does not touch the Revit document.
    /// </summary>
    public static class HorizontalAdditonalNoggingVmFactory
    {
        public static NoggingBlockVm CreateStandard(AdditionalElementCreateData settings,
            TotalFrame frame,
            TypesFilter typesFilter,
            bool extendEndsEnabled,
            Document doc,
            FormShowReason formShowReason,
            IEventAggregator eventAggregator)
        {
            bool needParent = false;
            // The king view model gets the same filter and frame as the block. The block keeps a
            // reference to it, so they must stay built from the same settings.
            var kingVm = new HorAdditionalElementVM(settings,
                typesFilter,
                frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
                frame.GetConfigurationType(),
                frame);
            kingVm.showReason = formShowReason;
            // StudType.Custom and TypeOfNogging.Horizontal are fixed here. This factory only ever
            // produces horizontal custom blocking.
            // Several of the null arguments sit where the panel has no owning stud or opening. The
            // element-belongs list is a placeholder from GetNonExistingElementBelongs, because
            // these pieces belong to no parent.
            return new NoggingBlockVm(null, null,
                settings.NoggingSettings.Block,
                extendEndsEnabled,
                StudType.Custom,
                frame.GetConfigurationType(),
                needParent,
                typesFilter,
                doc,
                TypeOfNogging.Horizontal,
                eventAggregator,
                KingSimpleAndCustomVm.GetNonExistingElementBelongs(),
                null,
                kingVm,
                null
                );
        }
    }
}
