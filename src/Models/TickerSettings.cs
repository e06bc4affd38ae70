/*
 * Options for a primary ticker bar and an optional secondary bar, each with text, ticker type,
 * animation, direction and speed. Every property starts with a default, so a new instance is
 * usable without further setup.
 */
namespace SigmaTicker.Models
{
    public class TickerSettings
    {
        // =========================
        // PRIMARY BAR
        // =========================

        public string TickerText { get; set; } = "";
        public string TickerType { get; set; } = "Disclaimer";
        public string Animation { get; set; } = "Scroll";
        public string Direction { get; set; } = "Right to Left";
        public int Speed { get; set; } = 4;

        /// <summary>
        /// Font and colours are kept as name strings rather than System.Drawing objects.
        /// </summary>
        public int FontSize { get; set; } = 28;
        public string FontFamily { get; set; } = "Nirmala UI";
        public string TextColor { get; set; } = "White";
        public string BackgroundColor { get; set; } = "Black";

        /// <summary>
        /// BackgroundStyle and the two gradient colour names sit next to the single
        /// BackgroundColor.
        /// </summary>
        public string BackgroundStyle { get; set; } = "Solid";
        public string GradientStartColor { get; set; } = "Dark Blue";
        public string GradientEndColor { get; set; } = "Blue";

        // =========================
        // SECONDARY BAR
        // =========================

        public bool SecondaryBarEnabled { get; set; } = false;

        public string SecondaryBarText { get; set; } = "";
        public string SecondaryBarTickerType { get; set; } = "News";

        public string SecondaryBarAnimation { get; set; } = "Scroll";
        public string SecondaryBarDirection { get; set; } = "Right to Left";
        public int SecondaryBarSpeed { get; set; } = 4;
    }
}
