namespace OBTEVO
{
	/// <summary>
	/// The program's resource strings and display language (skeleton; issue 3 fills it in).
	/// </summary>
	public static class Localize
	{
		public enum Language { Japanese, English, ChineseSimplified, ChineseTraditional }

		public static void InitResource() { }

		public static void SetCulture(int language) { }

		public static string GetResourceString(string key) { return key; }
	}
}
