/*
 * Sets TranslationManager's static currentLang to each of four languages through reflection and
 * reads that language's dictionary, requiring no blank values and identical key sets.
 */
using Xunit;

namespace RoadSigns.Tests;

public class TranslationTests
{
    [Fact]
    public void EveryLanguageHoldsTheSameKeys()
    {
        using var app = PhoneApp.Start();
        Type manager = app.AppType("Translations.TranslationManager");
        var keys = new Dictionary<string, string[]>();
        foreach (string language in new[] { "English", "Latvian", "Spanish", "Russian" })
        {
            manager.GetField("currentLang").SetValue(null, language);
            var dictionary = (Dictionary<string, string>)manager.GetMethod("getUserSelectedLanguageDictionaryKey").Invoke(null, null);
            Assert.DoesNotContain(dictionary.Values, string.IsNullOrWhiteSpace);
            // Sorting makes the key comparison ignore dictionary order.
            keys[language] = dictionary.Keys.Order().ToArray();
        }
        Assert.Equal(88, keys["English"].Length);
        Assert.All(keys.Values, languageKeys => Assert.Equal(keys["English"], languageKeys));
    }
}
