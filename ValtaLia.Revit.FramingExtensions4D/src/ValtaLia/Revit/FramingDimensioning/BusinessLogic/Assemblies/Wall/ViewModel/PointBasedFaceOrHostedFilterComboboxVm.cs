/*
 * Combo box view model for choosing how point-based elements are filtered: all, only face-based or
 * only hosted. The selection is read from and written to a FilterElementsConfiguration, so setting
 * CurrentItem changes the model passed in by the caller. Visibility is set from outside through
 * SetVisibility, but the getter forces Collapsed while the user proficiency level is Amateur.
 */
using Ac.Mui;
using ValtaLia.CommonControls.UI.DisplayModel;
using ValtaLia.Common.Model;
using ValtaLia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Collections.ObjectModel;
using System.Windows;
using ValtaLia.Revit.FramingExtensions4D;

namespace ValtaLia.Revit.FramingDimensioning.BusinessLogic.Assemblies.Wall.ViewModel
{
	/// <summary>
	/// PointBasedFaceOrHostedFilterViewModel
	/// </summary>
	public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        /// <summary>
        /// Starts Collapsed, so the widget stays hidden until SetVisibility is called.
        /// </summary>
        private System.Windows.Visibility _isVisible = Visibility.Collapsed;
        private readonly FilterElementsConfiguration _model;

        /// <summary>
        /// IsVisible
        /// </summary>
        public Visibility IsVisible
        {
            // В упрощённом режиме пользователя виджет скрыт
            get
            {
                // Checked on every read rather than stored, so Amateur users never see the widget
                // whatever was passed to SetVisibility. Changing the global level raises no
                // notification here.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == ValtaLia.CommonControls.UI.UserProficiencyLevel.Amateur)
                    return Visibility.Collapsed;
                return _isVisible;
            }

            private set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// PointBasedFaceOrHostedFilterViewModel
        /// </summary>
        /// <param name="model"></param>
        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;

            Init();
        }

        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            // The model created here is private to this instance, so the selection is not shared
            // with anything else.
            _model = new FilterElementsConfiguration();

            Init();
        }

        private void Init()
        {
            // Each option pairs the enum name as key with a localized caption and the enum value.
            AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
            {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.None.ToString(), "globalCaptionAll".Localize(), PointFaceOrHostBasedFilter.None),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.FaceBased.ToString(), "globalCaptionOnlyFaceBased".Localize(), PointFaceOrHostBasedFilter.FaceBased),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.Hosted.ToString(), "globalCaptionOnlyHosted".Localize(), PointFaceOrHostBasedFilter.Hosted)
            };
        }

        /// <summary>
        /// PointFaceOrHostBasedFilter
        /// </summary>
        public override PointFaceOrHostBasedFilter CurrentItem
        {
            // There is no backing field: a change made to the model elsewhere shows up on the next
            // read, but without a change notification.
            get => _model.FaceOrHostBasedFilter;
            set
            {
                _model.FaceOrHostBasedFilter = value;
                // The notification is raised on every set, even when the value is unchanged.
                OnPropertyChanged(nameof(CurrentItem));
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }
}
