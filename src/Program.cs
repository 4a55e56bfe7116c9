/*
 * Runs a console session: it asks for a source and a target language code, re-prompting until the
 * translator service accepts each one, then reads one line of text, translates it and prints
 * either the translation or the error message.
 */
using System;
using GoogleTranslationApiServices;

namespace ConsoleTranslator
{
    class Program
    {
        static void Main(string[] args)
        {
            ITranslatorService googleService = new GoogleTranslatorService();

            Console.WriteLine("Verify that you have got a Google API key,");
            Console.WriteLine("otherwise this may not work.");
            Console.WriteLine("Set the API key in the app.config.\n");

            Console.WriteLine("Enter culture to translate from (i.e. en):");
            string sourceCulture = Console.ReadLine();
            // Re-prompts until the service accepts the code, and nothing else ends this loop.
            while(!googleService.IsLanguageSupported(sourceCulture))
            {
                Console.WriteLine("Language not supported.  Enter another:");
                sourceCulture = Console.ReadLine();
            }

            Console.WriteLine("Enter culture to translate to (i.e. es):");
            string targetCulture = Console.ReadLine();
            while (!googleService.IsLanguageSupported(targetCulture))
            {
                Console.WriteLine("Language not supported.  Enter another:");
                targetCulture = Console.ReadLine();
            }

            Console.WriteLine();

            Console.WriteLine("Text to translate:");
            string text = Console.ReadLine();

            // Only the translation call is guarded here, so failures from the language checks
            // above are not caught.
            try
            {
                string translatedText = googleService.Translate(text, sourceCulture, targetCulture);
                Console.WriteLine();
                Console.WriteLine("Translation:\n" + translatedText);
                // Waits for input so the translation stays visible before Main returns, while the
                // error path does not wait.
                Console.Read();
            }
            catch(Exception exc)
            {
                Console.WriteLine("Unable to translate.  Error: " + exc.Message);
            }
        }
    }
}
