namespace GoogleTranslationApiServices
{
    /// <summary>
    /// Checks language codes and translates text between them.
    /// </summary>
    public interface ITranslatorService
    {
        bool IsLanguageSupported(string culture);

        string Translate(string text, string sourceCulture, string targetCulture);
    }
}
