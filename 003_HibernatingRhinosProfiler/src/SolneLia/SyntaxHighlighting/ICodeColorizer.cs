/*
 * Colorizes source for a language, either returning a string or writing through a formatter and
 * style sheet.
 */
namespace SolneLia.SyntaxHighlighting
{
    internal interface ICodeColorizer
    {
        string Colorize(string sourceCode, ILanguage language);
        void Colorize(string sourceCode, ILanguage language, IFormatter formatter, IStyleSheet styleSheet);
    }
}
