/*
 * Plain data holder for one ticker project, with colours, animation, direction and type kept as
 * strings and marked Serializable.
 */
namespace SigmaTicker.Models
{
    [Serializable]
    public class TickerProject
    {
        public string DisclaimerText { get; set; }

        public int ScrollSpeed { get; set; }

        public int FontSize { get; set; }

        public string TextColor { get; set; }

        public string BackgroundColor { get; set; }

        public string AnimationType { get; set; }

        public string ScrollDirection { get; set; }

        public string TickerType { get; set; }
    }

}
