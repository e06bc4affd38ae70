namespace SigmaTicker
{
         /// <summary>
         /// Must run once before any window is created; SetCompatibleTextRenderingDefault throws
         /// once a window exists.
         /// </summary>
         internal static class ApplicationConfiguration
    {
        /// <summary>
        /// Initializes visual styles and high-DPI support.
        /// </summary>
        public static void Initialize()
        {
            // Enables modern Windows Forms styling
            Application.EnableVisualStyles();

            // Ensures text rendering remains compatible
            Application.SetCompatibleTextRenderingDefault(false);

            // Enables high DPI scaling
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
