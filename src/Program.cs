/*
 * Applies visual styles, then runs frmMain as the main form until it closes.
 */
namespace SigmaTicker
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();

            Application.Run(new frmMain());
        }
    }
}
