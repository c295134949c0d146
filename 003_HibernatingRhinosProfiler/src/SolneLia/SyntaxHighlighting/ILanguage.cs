/*
 * Describes a highlightable language: its id, name, first-line pattern and list of rules.
 */
using System.Collections.Generic;

namespace SolneLia.SyntaxHighlighting
{
    internal interface ILanguage
    {
        string Id { get; }

        string FirstLinePattern { get; }

        string Name { get; }

        IList<LanguageRule> Rules { get; }
    }
}
