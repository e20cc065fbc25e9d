/*
 * Image that clips its own drawing to a rounded rectangle and can stroke that same rectangle as a
 * border. Each size change rebuilds the clip from CornerRadius and the current size. OnRender then
 * draws the border over the image using that geometry.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System;

namespace MPExtensionsManager.CustomControls
{
    public class RoundedImage : Image
    {
        /// <summary>
        /// Shared by the clip and the border drawing, so the border always follows the current clip
        /// shape.
        /// </summary>
        RectangleGeometry _clipRect = new RectangleGeometry();

        int _cornerRadius = 0;
        /// <summary>
        /// Read only in OnRenderSizeChanged, so a new radius shows after the next size change.
        /// </summary>
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; }
        }

        int _borderWidth = 0;
        SolidColorBrush _transparentBrush = new SolidColorBrush(Colors.Transparent);
        SolidColorBrush _borderBrush = new SolidColorBrush(Colors.Transparent);

        bool _borderEnabled = false;
        public bool BorderEnabled
        {
            get { return _borderEnabled; }
            set { _borderEnabled = value; }
        }

        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; }
        }

        Color _borderColor;
        public Color BorderColor
        {
            get { return _borderColor; }
            // The border brush is changed in place. The new color shows on the next render,
            // because setting the property does not invalidate the control.
            set { _borderColor = value; _borderBrush.Color = value; }
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            _clipRect.RadiusX = _clipRect.RadiusY = _cornerRadius;

            // The clip starts at the origin and uses the smaller of the render size and the actual
            // size in each dimension.
            _clipRect.Rect = new Rect(new Size(Math.Min(this.RenderSize.Width, this.ActualWidth), Math.Min(this.RenderSize.Height, this.ActualHeight)));

            this.Clip = _clipRect;

            if (sizeInfo != null)
                base.OnRenderSizeChanged(sizeInfo);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.Property.Name == "Source")
            {
            }

            base.OnPropertyChanged(e);
        }

        #region Overrides

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);   
            
            if (_borderEnabled == true)
            {
                // The pen is centered on the clip edge, so the outer half of the stroke is clipped
                // away. A BorderWidth of 4 shows about 2 pixels.
                dc.DrawGeometry(_transparentBrush, new Pen(_borderBrush, _borderWidth), _clipRect);
            }
        }
        #endregion
    }
}
