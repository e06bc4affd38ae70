namespace SigmaTicker
{
    public static class AppInfo
    {
        public const string ProductName = "Sigma Ticker";

        public const string Tagline =
            "Professional Broadcast Ticker Software";

        public const string Company = "ELVOTEC";

        public const string Developer = "Dr. Quavatix Elvavio";

        public const string Version = "1.1";

        public const string BuildDate = "20 Aug 2026";

        public const string Framework = ".NET 10 Windows";

        public static string AboutDialogTitle
        {
            get
            {
                return "About Sigma Ticker";
            }
        }

        public static string ProductOf
        {
            get
            {
                return "A Product of ELVOTEC";
            }
        }
        public static string Copyright
        {
            get
            {
                return "© 2026 ELVOTEC. All Rights Reserved.";
            }
        }

        /// <summary>
        /// Lines are separated with CRLF so the RichTextBox breaks them, and a blank line separates
        /// one release's list from the next.
        /// </summary>
        public static string VersionHistory
        {
            get
            {
                return "Version 1.1\r\n" +
                       "• Persistent Settings\r\n" +
                       "• Recent Projects\r\n" +
                       "• Settings Improvements\r\n" +
                       "• Professional Help Menu\r\n\r\n" +

                       "Version 1.0\r\n" +
                       "• Initial Stable Release";
            }
        }

        /// <summary>
        /// Joins Version and BuildDate, for example "1.1 (Build: " followed by the build date and
        /// ")".
        /// </summary>
        public static string FullVersion
        {
            get
            {
                return Version + " (Build: " + BuildDate + ")";
            }
        }
    }
}
