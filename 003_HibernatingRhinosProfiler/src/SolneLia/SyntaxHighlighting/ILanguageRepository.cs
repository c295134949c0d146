/*
 * Holds languages: enumerate them all, look one up by id, or load a new one.
 */
using System.Collections.Generic;

namespace SolneLia.SyntaxHighlighting
{
    internal interface ILanguageRepository
    {
        IEnumerable<ILanguage> All { get; }
        ILanguage FindById(string languageId);
        void Load(ILanguage language);
    }
}
