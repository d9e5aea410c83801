/*
 * Wraps a Revit host type for the UI with a small preview image, the host type itself and a flag
 * for where curtain wall framing baselines sit. The parameterized constructor fills everything
 * from one HostObjAttributes, turning Revit's 256×256 preview into a 32×32 WPF image.
 * IsCurtainWallSettingsVisible is computed from FrameHostType on each read. The preview, host type
 * and visibility are marked XmlIgnore, so XML serialization skips them and a deserialized instance
 * has no host type and reports Collapsed.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Ac.Revit.Framing4D.UI.ViewModels;
using ValtaLia.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        [System.Xml.Serialization.XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended() : base(){ }

        /// <summary>
        /// Тип хоста
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        /// <summary>
        /// Видимость комбобокса с настройками центрирования базовой линии фамилии эл-в обрамления СТЕН ЗАВЕСОВ. Отображается, если текущий тип - стена завеса
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // The as-cast yields null for non-wall types such as floor or roof types, and
                // FrameHostType is null after the parameterless constructor; both cases fall
                // through to Collapsed.
                WallType wallType = this.FrameHostType as WallType;
                if (wallType != null && wallType.Kind == WallKind.Curtain)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Самостоятельно задаем положение базовой линии фамилии эл-в обрамления СТЕН ЗАВЕСОВ
        /// </summary>
        public bool CurtainWallCenterlineIsInCoreLayer
        {
            get; set;
        }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;

            var hBmp = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
            // When Revit gives no preview, PreviewImage stays null.
            if (hBmp != null)
            {
                // GetHbitmap creates a GDI bitmap handle that the caller owns. The WPF image
                // copies its pixels, so the handle is freed with DeleteObject right after; without
                // that, every constructed instance would hold a GDI handle.
                IntPtr hBitmap = hBmp.GetHbitmap();
                // BitmapSizeOptions scales the 256×256 source down to 32×32.
                PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                    IntPtr.Zero,
                    Int32Rect.Empty,
                    BitmapSizeOptions.FromWidthAndHeight(32, 32));
                DeleteObject(hBitmap);
                hBmp.Dispose();
            }
        }

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
