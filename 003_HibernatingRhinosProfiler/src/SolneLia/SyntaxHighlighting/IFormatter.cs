/*
 * Writes parsed source text with its scopes, styled by a style sheet.
 */
using System.Collections.Generic;

namespace SolneLia.SyntaxHighlighting
{
    internal interface IFormatter
    {
        void Write(string parsedSourceCode, IList<Scope> scopes, IStyleSheet styleSheet);
    }
}
