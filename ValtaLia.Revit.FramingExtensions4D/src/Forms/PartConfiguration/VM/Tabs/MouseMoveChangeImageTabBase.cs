/*
 * Provides a tab view-model that swaps a pair of preview images as the pointer moves over tree
 * group captions. MouseEnterCommand passes the hovered caption to MouseEnter, which builds the
 * inner (2D) and outer (3D) image URIs from the caption's suffixes. MouseLeaveCommand restores the
 * defaults through SetDefaultImages. Each URI is the folder from GetBaseImagePath plus
 * BaseImageName and a marker, and GetBaseImagePath may remap BaseImagePath to a host- and
 * tool-specific folder. Subclasses must assign BaseImagePath and BaseImageName before calling
 * SetDefaultImages, because the strings are joined at call time.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.CommonControls.UI.TreeConfiguration.Interfaces;
using ValtaLia.BimCore.Behaviors.Keyboard;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ValtaLia.Wpf.Extensions.Base;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;


namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }

        public MouseMoveChangeImageTabBase()
            : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : base(addTabAction, removeTabAction)
        {
            
        }

        /// <summary>
        /// Image names are appended to this folder URI with no separator, so it must end with a
        /// backslash. Both fields stay empty until a subclass fills them.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Sets the outer image to Name_3D.png and the inner image to Name_2D.png under the
        /// resolved folder.
        /// </summary>
        public void SetDefaultImages()
        {
            this.SetSecondaryImage("");
            this.SetPrimaryImage("");
        }
        
        /// <summary>
        /// A non-blank suffix goes after the _3D marker, so suffix "X" gives Name_3D_X.png. A null
        /// or whitespace suffix falls back to Name_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
                this.TabOutterImage = this.GetBaseImagePath() + this.BaseImageName + "_3D_" + parameter + ".png";
            else
                this.TabOutterImage = this.GetBaseImagePath() + this.BaseImageName + "_3D.png";
        }
        /// <summary>
        /// Picks a replacement folder from the host type and IsSteelTool, then substitutes it for
        /// the generic images prefix inside BaseImagePath. For example, with a wood host and no
        /// steel tool, ...Resources\Images\Tabs\SheatingDimensions\ becomes
        /// ...Resources\ImagesFloorWood\Tabs\SheatingDimensions\. If BaseImagePath lacks the
        /// prefix, Replace returns it unchanged. A non-wood host without a steel tool also keeps
        /// the original path.
        /// </summary>
        private string GetBaseImagePath()
        {
            string wood_folder_label = @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";

            // Paths under NonSheathingParts have their own generic prefix, so the search string is
            // switched before the same host and tool choice is made.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                wood_folder_label = @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FRAME_HOST_TYPE.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(wood_folder_label, @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    else
                        return BaseImagePath.Replace(wood_folder_label, @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(wood_folder_label, @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FRAME_HOST_TYPE.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(wood_folder_label, @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    else
                        return BaseImagePath.Replace(wood_folder_label, @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(wood_folder_label, @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                }
            }
            return BaseImagePath;
        }

        /// <summary>
        /// Works like SetSecondaryImage for the inner image, using the _2D marker, so suffix "X"
        /// gives Name_2D_X.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
                this.TabInnerImage = this.GetBaseImagePath() + this.BaseImageName + "_2D_" + parameter + ".png";
            else
                this.TabInnerImage = this.GetBaseImagePath() + this.BaseImageName + "_2D.png";
        }


        /// <summary>
        /// The command is created on first read and is excluded from XML serialization. The setter
        /// lets a caller replace it.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }
        private ICommand _mouseEnterCommand;

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images, and a null or other parameter leaves
        /// them as they are. Each image takes its own suffix, and a blank suffix reverts only that
        /// image to its default. Exceptions thrown while the paths are built are swallowed.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption captionItem = param as UiGroupCaption;
                    if (captionItem != null)
                    {
                        if (!string.IsNullOrWhiteSpace(captionItem.DisplayImage))
                            this.SetPrimaryImage(captionItem.DisplayImage);
                        else
                            this.SetPrimaryImage("");

                        if (!string.IsNullOrWhiteSpace(captionItem.DisplayImageSecondary))
                            this.SetSecondaryImage(captionItem.DisplayImageSecondary);
                        else
                            this.SetSecondaryImage("");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores both default images, whatever the parameter is.
        /// </summary>
        private void MouseLeave(object param)
        {
            this.SetDefaultImages();
        }
    }
}
