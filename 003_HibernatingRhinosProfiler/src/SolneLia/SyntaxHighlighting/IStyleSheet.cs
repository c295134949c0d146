/*
 * Exposes a style sheet's styles as a StyleDictionary.
 */
namespace SolneLia.SyntaxHighlighting
{
    internal interface IStyleSheet
    {
        StyleDictionary Styles { get; }
    }
}
