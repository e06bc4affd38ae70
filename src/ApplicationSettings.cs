/*
 * Four boolean preferences for restoring window size, position and last folders, all defaulting to
 * true.
 */
namespace SigmaTicker {
	public class ApplicationSettings {
		public bool RememberWindowSize { get; set; } = true;
		public bool RememberWindowPosition { get; set; } = true;
		public bool RememberLastOpenFolder { get; set; } = true;
		public bool RememberLastRenderFolder { get; set; } = true;

	}
}
