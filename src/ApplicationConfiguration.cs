namespace SigmaTicker
{
         /// <summary>
         /// Must run once before any window is created; SetCompatibleTextRenderingDefault throws
         /// once a window exists.
         /// </summary>
         internal static class ApplicationConfiguration
    {
        /// <summary>
        /// Initializes visual styles and text rendering.
        /// </summary>
        public static void Initialize()
        {
            // Enables modern Windows Forms styling
            Application.EnableVisualStyles();

            // Ensures text rendering remains compatible
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
