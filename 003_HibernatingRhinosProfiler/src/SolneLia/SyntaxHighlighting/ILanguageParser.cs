/*
 * Parses source for a language and hands the parsed text and its scopes to a callback.
 */
using System;
using System.Collections.Generic;

namespace SolneLia.SyntaxHighlighting
{
    internal interface ILanguageParser
    {
        void Parse(string sourceCode, ILanguage language, Action<string, IList<Scope>> parseHandler);
    }
}
