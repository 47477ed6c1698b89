// A stand-in for the Dialogue System's Localization (PixelCrushers), a store asset that no registry
// serves: it holds the language that the game sets.
namespace PixelCrushers.DialogueSystem {
	public static class Localization {
		public static string Language;
	}
}
