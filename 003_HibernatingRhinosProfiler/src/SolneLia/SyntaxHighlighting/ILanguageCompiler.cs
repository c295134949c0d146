/*
 * Turns an ILanguage definition into its CompiledLanguage form.
 */
namespace SolneLia.SyntaxHighlighting
{
    internal interface ILanguageCompiler
    {
        CompiledLanguage Compile(ILanguage language);
    }
}
