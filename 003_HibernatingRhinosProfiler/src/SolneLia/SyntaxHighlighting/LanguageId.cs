namespace SolneLia.SyntaxHighlighting
{
    /// <summary>
    /// Identifiers are fixed lowercase strings, some with punctuation, such as "c#", "vb.net",
    /// "aspx(c#)" and "aspx(vb.net)". Because they are const, each value is copied into every place
    /// that uses it. Changing one therefore changes what every such place sees, and any identifier
    /// kept elsewhere as plain text no longer equals the new value.
    /// </summary>
    internal static class LanguageId
    {
        /// <summary>
        /// Gets the CSS language identifier.
        /// </summary>
        public const string Css = "css";

        /// <summary>
        /// Gets the PHP language identifer.
        /// </summary>
        public const string Php = "php";

        /// <summary>
        /// Gets the ASP.NET 2.0 ASPX (.NET
        /// VB) language identifer.
        /// </summary>
        public const string AspxVb = "aspx(vb.net)";

        /// <summary>
        /// Gets the ASP.NET 2.0 ASPX (C#)
        /// language identifer.
        /// </summary>
        public const string AspxCs = "aspx(c#)";

        /// <summary>
        /// Gets the XML language identifier.
        /// </summary>
        public const string Xml = "xml";

        /// <summary>
        /// Gets the ASP.NET 2.0 ASHX handler
        /// partial class identifier.
        /// </summary>
        public const string Ashx = "ashx";

        /// <summary>
        /// Gets the ASP.NET 2.0 ASPX partial class
        /// language identifier.
        /// </summary>
        public const string Aspx = "aspx";

        /// <summary>
        /// Gets the ASP.NET 2.0 ASAX file language
        /// identifer.
        /// </summary>
        public const string Asax = "asax";

        /// <summary>
        /// Gets the C# language identifer.
        /// </summary>
        public const string CSharp = "c#";

        /// <summary>
        /// Gets the HTML language identifier.
        /// </summary>
        public const string Html = "html";

        /// <summary>
        /// Gets the JavaScript language identifier.
        /// </summary>
        public const string JavaScript = "javascript";

        /// <summary>
        /// Gets the SQL language identifer.
        /// </summary>
        public const string Sql = "sql";

        /// <summary>
        /// Gets the Visual Basic .NET language
        /// identifier.
        /// </summary>
        public const string VbDotNet = "vb.net";

        /// <summary>
        /// Gets the C or C++ language identifier.
        /// </summary>
        public const string Cpp = "cpp";
    }
}
