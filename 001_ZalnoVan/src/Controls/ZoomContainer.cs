/*
 * Zooms and pans its child by setting the child's Scale and Translation, not its layout. A pinch
 * adds to currentScale and translates the child so the pinch point stays under the fingers. A pan
 * moves the zoomed child from where the pan began. When either gesture ends it stores the
 * translation in xOffset and yOffset, which the next pinch starts from. Because scaling is
 * anchored at the top-left corner, translation is kept between −size × (scale − 1) and 0.
 */
using System;
using Xamarin.Forms;

namespace ZalnoVan.Controls
{
    /// <summary>
    /// Pinch-to-zoom and pan over its Content. Scale stays between 1 and MaxScale, and the pan
    /// keeps the scaled content covering the container.
    /// </summary>
    public class ZoomContainer : ContentView
    {
        /// <summary>
        /// Upper bound for currentScale; the pinch handler applies it together with the lower bound
        /// of 1.
        /// </summary>
        const double MaxScale = 4;

        /// <summary>
        /// The running zoom, kept between pinches so each new pinch continues from it.
        /// </summary>
        double currentScale = 1;
        /// <summary>
        /// The child's scale when the pinch began; it weights each pinch step and the translation
        /// for the change in scale.
        /// </summary>
        double startScale = 1;
        /// <summary>
        /// Translation saved when the last pinch or pan ended.
        /// </summary>
        double xOffset = 0;
        double yOffset = 0;
        /// <summary>
        /// Translation when the current pan began; the pan's totals are added to it.
        /// </summary>
        double panStartX = 0;
        double panStartY = 0;

        public ZoomContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);

            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(pan);
        }

        /// <summary>
        /// Puts the content back at its original size and position.
        /// </summary>
        public void Reset()
        {
            currentScale = 1;
            startScale = 1;
            xOffset = 0;
            yOffset = 0;

            // The fields are reset first, so a child assigned later still starts at scale 1.
            if (Content == null)
                return;

            Content.Scale = 1;
            Content.TranslationX = 0;
            Content.TranslationY = 0;
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (Content == null)
                return;

            if (e.Status == GestureStatus.Started)
            {
                // Scale from the top-left corner; the translation below keeps the pinch origin
                // under the fingers.
                startScale = Content.Scale;
                Content.AnchorX = 0;
                Content.AnchorY = 0;
            }

            if (e.Status == GestureStatus.Running)
            {
                // e.Scale is the change since the previous update, so each step adds its excess
                // over 1, weighted by startScale: from 2, an update of 1.1 adds 0.2 and gives 2.2.
                currentScale += (e.Scale - 1) * startScale;
                currentScale = Math.Max(1, Math.Min(currentScale, MaxScale));

                // The pinch origin relative to the content, in unscaled units.
                double renderedX = Content.X + xOffset;
                double deltaX = renderedX / Width;
                double deltaWidth = Width / (Content.Width * startScale);
                // Example: container and child both 300 wide, no offset, scale 1, pinch at the
                // centre (0.5) gives originX 0.5.
                double originX = (e.ScaleOrigin.X - deltaX) * deltaWidth;

                double renderedY = Content.Y + yOffset;
                double deltaY = renderedY / Height;
                double deltaHeight = Height / (Content.Height * startScale);
                double originY = (e.ScaleOrigin.Y - deltaY) * deltaHeight;

                // Continuing the example, reaching scale 1.2 gives targetX = −0.5 × 300 × 0.2 =
                // −30, so the point at 150 scales to 180 and is moved back to 150.
                double targetX = xOffset - (originX * Content.Width) * (currentScale - startScale);
                double targetY = yOffset - (originY * Content.Height) * (currentScale - startScale);

                // With the anchor at the left edge, any translation between −300 × 0.2 = −60 and 0
                // keeps the scaled child covering the container.
                Content.TranslationX = Clamp(targetX, -Content.Width * (currentScale - 1), 0);
                Content.TranslationY = Clamp(targetY, -Content.Height * (currentScale - 1), 0);
                Content.Scale = currentScale;
            }

            if (e.Status == GestureStatus.Completed)
            {
                // The next pinch and pan start from these offsets.
                xOffset = Content.TranslationX;
                yOffset = Content.TranslationY;
            }
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // At scale 1 the only allowed translation is 0, so the pan is skipped.
            if (Content == null || Content.Scale <= 1)
                return;

            switch (e.StatusType)
            {
                case GestureStatus.Started:
                    panStartX = Content.TranslationX;
                    panStartY = Content.TranslationY;
                    break;

                case GestureStatus.Running:
                    // TotalX is measured from the pan's start: start −50, TotalX 20, at scale 2
                    // and width 300, gives −30, which lies inside [−300, 0].
                    Content.TranslationX = Clamp(panStartX + e.TotalX, -Content.Width * (Content.Scale - 1), 0);
                    Content.TranslationY = Clamp(panStartY + e.TotalY, -Content.Height * (Content.Scale - 1), 0);
                    break;

                case GestureStatus.Completed:
                // A cancelled pan keeps the position it reached, just like a completed one.
                case GestureStatus.Canceled:
                    xOffset = Content.TranslationX;
                    yOffset = Content.TranslationY;
                    break;
            }
        }

        static double Clamp(double value, double min, double max)
        {
            if (value < min)
                return min;
            if (value > max)
                return max;
            return value;
        }
    }
}
