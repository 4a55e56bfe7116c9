/*
 * Wraps one Google Cloud Translation client, built from app settings when the service is created,
 * to check language codes and translate text.
 */
using System.Configuration;
using System.Linq;
using Google.Cloud.Translation.V2;

namespace GoogleTranslationApiServices
{
    /// <summary>
    /// Translates through the Google Translation API, with the key and address from the app.config.
    /// </summary>
    public class GoogleTranslatorService : ITranslatorService
    {
        private readonly TranslationClient client = new TranslationClientBuilder
        {
            ApiKey = ConfigurationManager.AppSettings["GoogleApiKey"],
            BaseUri = ConfigurationManager.AppSettings["GoogleApiUrl"]
        }.Build();

        public bool IsLanguageSupported(string culture)
        {
            // Fetches the language list on every call and matches codes exactly, case included.
            return client.ListLanguages().Any(language => language.Code == culture);
        }

        public string Translate(string text, string sourceCulture, string targetCulture)
        {
            // The library takes the target before the source, the reverse of this method's
            // parameter order.
            return client.TranslateText(text, targetCulture, sourceCulture).TranslatedText;
        }
    }
}
