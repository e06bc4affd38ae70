/*
 * Static GDI+ helpers for fitting ticker text into a bar. They shrink a font until the text fits
 * the bar, measure text, size a bar around text within limits, and find the offsets that centre
 * text in it. All of them are pure calculations, apart from the temporary Font objects they create
 * and dispose.
 */
using System;
using System.Drawing;

namespace SigmaTicker
{
    /// <summary>
    /// Centralized calculations for adaptive ticker legends.
    /// </summary>
    public static class TickerLayoutHelper
    {
        /// <summary>
        /// Reduces font size until text fits comfortably.
        /// </summary>
        public static float CalculateFontSize(
            Graphics g,
            string text,
            string fontFamily,
            float requestedFontSize,
            FontStyle fontStyle,
            int availableWidth,
            float minimumFontSize = 12)
        {
            // Blank text skips measuring and keeps the requested size. A requested size at or
            // below the minimum is also returned unchanged, because the loop never runs.
            if (string.IsNullOrWhiteSpace(text))
                return requestedFontSize;

            float fontSize = requestedFontSize;

            // Tries whole-point steps downward, for example 28, then 27, then 26. It stops at the
            // first size whose measured width fits. If none fits, the loop exits when the size
            // reaches 12, and that size is returned without being measured.
            while (fontSize > minimumFontSize)
            {
                // A new Font is built and disposed on each step, because Font sizes are fixed once
                // created.
                using (Font font = new Font(
                    fontFamily,
                    fontSize,
                    fontStyle))
                {
                    SizeF measuredText =
                        g.MeasureString(text, font);

                    if (measuredText.Width <= availableWidth)
                        break;
                }

                fontSize--;
            }

            return fontSize;
        }

        /// <summary>
        /// Returns exact text dimensions.
        /// </summary>
        public static SizeF MeasureText(
            Graphics g,
            string text,
            string fontFamily,
            float fontSize,
            FontStyle fontStyle)
        {
            // Only null or empty text returns SizeF.Empty. Whitespace-only text is still measured,
            // unlike in CalculateFontSize.
            if (string.IsNullOrEmpty(text))
                return SizeF.Empty;

            using (Font font = new Font(
                fontFamily,
                fontSize,
                fontStyle))
            {
                return g.MeasureString(text, font);
            }
        }

        /// <summary>
        /// Calculates adaptive bar width.
        /// </summary>
        public static int CalculateBarWidth(
            float textWidth,
            int leftPadding,
            int rightPadding,
            int minimumWidth,
            int maximumWidth)
        {
            // Example: textWidth 300.2 with 20 px of padding on each side gives Ceiling(340.2) =
            // 341, which is then clamped.
            int barWidth =
                (int)Math.Ceiling(textWidth +
                                  leftPadding +
                                  rightPadding);

            // Clamps the width between the minimum and maximum. If minimumWidth exceeds
            // maximumWidth, the outer Max lets the minimum win.
            return Math.Max(
                minimumWidth,
                Math.Min(barWidth,
                         maximumWidth));
        }

        /// <summary>
        /// Centers text horizontally.
        /// </summary>
        public static int CalculateCenteredX(
            int barLeft,
            int barWidth,
            float textWidth)
        {
            // The half-difference is truncated toward zero. For example, barLeft 10, barWidth 341
            // and textWidth 300.2 give 10 + 20 = 30. Text wider than the bar gives a negative
            // offset, so the text starts left of barLeft.
            return barLeft +
                   (int)((barWidth - textWidth) / 2);
        }

        /// <summary>
        /// Centers text vertically.
        /// </summary>
        public static int CalculateCenteredY(
            int barTop,
            int barHeight,
            float textHeight)
        {
            // Works like the horizontal case. For example, barTop 0, barHeight 60 and textHeight
            // 37.5 give 0 + (int)11.25 = 11.
            return barTop +
                   (int)((barHeight - textHeight) / 2);
        }
    }
}
