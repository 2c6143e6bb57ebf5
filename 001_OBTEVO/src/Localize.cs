using System.Globalization;
using System.Resources;

namespace OBTEVO
{
	/// <summary>
	/// The program's resource strings (Resources\Localize*.resx) and display language.
	/// </summary>
	public static class Localize
	{
		/// <summary>Display language; the values equal SystemInfo.Language.</summary>
		public enum Language { Japanese, English, ChineseSimplified, ChineseTraditional }

		// Culture of each Language value. English is the neutral set in the main assembly.
		private static readonly string[] m_CultureNames = { "ja", "", "zh-CN", "zh-TW" };
		private static ResourceManager m_ResourceManager;
		private static CultureInfo m_Culture = CultureInfo.InvariantCulture;

		static Localize()
		{
			InitResource();
		}

		/// <summary>Sets up the lookup over the shipped string resources.</summary>
		public static void InitResource()
		{
			m_ResourceManager = new ResourceManager("OBTEVO.Resources.Localize", typeof(Localize).Assembly);
		}

		/// <summary>Selects the language of later lookups; a value outside 0..3 gives English.</summary>
		public static void SetCulture(int language)
		{
			m_Culture = CultureInfo.GetCultureInfo((language >= 0 && language < m_CultureNames.Length) ? m_CultureNames[language] : "");
		}

		/// <summary>Text of the key in the selected language; an empty or unknown key gives the key itself.</summary>
		public static string GetResourceString(string key)
		{
			return m_ResourceManager.GetString(key, m_Culture) ?? key;
		}
	}
}
