using Xunit;

namespace OBTEVO.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void LanguageEnumMatchesSettingNumbers()
		{
			Assert.Equal(1, (int)Localize.Language.English);
		}
	}
}
