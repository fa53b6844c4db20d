/*
 * Checks that one key yields a different text in each language.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataExporter.Tests
{
    public class LocalizatorTests
    {
        [Fact]
        public void Gives_the_text_of_a_key_in_both_languages()
        {
            Assert.Equal("Детали", Localizator.getTranslationFromList(Localizator.getLocalizationXMLElements("ru", "UserItem"), "btnSave"));
            Assert.Equal("Details", Localizator.getTranslationFromList(Localizator.getLocalizationXMLElements("en", "UserItem"), "btnSave"));
        }
    }
}
