/*
 * Checks the layout helpers against a throwaway Graphics and the recent-projects list against real
 * files, using fixed inputs whose expected outputs pin down fitting, clamping, centring and
 * filtering.
 */
namespace SigmaTicker.Tests
{
    public class HelperTests
    {
        [Fact]
        public void LayoutHelperFitsMeasuresClampsAndCentres()
        {
            using var bitmap = new Bitmap(10, 10);
            using var g = Graphics.FromImage(bitmap);
            string text = "A ticker text that is far too long for a narrow bar";

            // Passing the text's own width at size 20 as the available width makes the search from
            // 28 expected to stop at exactly 20. A 10-pixel width still expects 12, and blank text
            // keeps the starting 28.
            int width = (int)Math.Ceiling(TickerLayoutHelper.MeasureText(g, text, "DejaVu Sans", 20, FontStyle.Bold).Width);
            Assert.Equal(20, TickerLayoutHelper.CalculateFontSize(g, text, "DejaVu Sans", 28, FontStyle.Bold, width));
            Assert.Equal(12, TickerLayoutHelper.CalculateFontSize(g, text, "DejaVu Sans", 28, FontStyle.Bold, 10));
            Assert.Equal(28, TickerLayoutHelper.CalculateFontSize(g, "  ", "DejaVu Sans", 28, FontStyle.Bold, 10));
            Assert.Equal(SizeF.Empty, TickerLayoutHelper.MeasureText(g, "", "DejaVu Sans", 28, FontStyle.Bold));

            // 221 equals 200.3 rounded up to 201 plus 10 and 10. The expected 300 and 500 follow
            // the fourth argument, and 150 follows the fifth, when the sum lies outside that
            // range.
            Assert.Equal(221, TickerLayoutHelper.CalculateBarWidth(200.3f, 10, 10, 100, 1000));
            Assert.Equal(300, TickerLayoutHelper.CalculateBarWidth(200.3f, 10, 10, 300, 1000));
            Assert.Equal(150, TickerLayoutHelper.CalculateBarWidth(200.3f, 10, 10, 100, 150));
            Assert.Equal(500, TickerLayoutHelper.CalculateBarWidth(200.3f, 10, 10, 500, 150));
            // Integer halves are expected: 100 + (300 - 201) / 2 = 149, and 0 + (40 - 25) / 2 = 7.
            Assert.Equal(149, TickerLayoutHelper.CalculateCenteredX(100, 300, 201));
            Assert.Equal(7, TickerLayoutHelper.CalculateCenteredY(0, 40, 25));
        }

        [Fact]
        public void RecentFileDropsMissingAndDuplicatePathsAndKeepsTen()
        {
            string folder = System.IO.Path.GetDirectoryName(Driver.TempFile("x"))!;
            var files = Enumerable.Range(1, 12).Select(i => System.IO.Path.Combine(folder, i + ".gpts")).ToList();
            files.ForEach(f => System.IO.File.WriteAllText(f, "{}"));
            string missing = System.IO.Path.Combine(folder, "missing.gpts");

            // Loading is expected to drop the missing path and the repeated files[0], leaving the
            // first ten real files in order.
            RecentProjectsManager.Save(new[] { missing, files[0], files[0] }.Concat(files).ToList());
            Assert.Equal(files.Take(10), RecentProjectsManager.Load());

            // Only nine paths come back after the delete, so the eleventh file does not move up to
            // fill the gap.
            System.IO.File.Delete(files[1]);
            Assert.Equal(files.Take(10).Where(f => f != files[1]), RecentProjectsManager.Load());
        }
    }
}
