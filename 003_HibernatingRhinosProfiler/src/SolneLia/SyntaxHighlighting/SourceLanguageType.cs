namespace SolneLia.SyntaxHighlighting
{
    /// <summary>
    /// Describes supported (and tested) source language elements.
    /// </summary>
    public enum SourceLanguageType
    {
        /// <summary>
        /// Represents C# and .NET Framework method body language.
        /// </summary>
        CSharp = 0x000,

        /// <summary>
        /// Represents C and C++.
        /// </summary>
        Cpp = 0x001,

        /// <summary>
        /// Represents JavaScript and JScript source code.
        /// </summary>
        JavaScript = 0x002,

        /// <summary>
        /// Represents Visual Basic .NET and .NET Framework method body
        /// language.
        /// </summary>
        VisualBasic = 0x003,

        /// <summary>
        /// Represents Xaml, and Xml with Xaml validators (e.g. x:name).
        /// </summary>
        Xaml = 0x004,

        /// <summary>
        /// Represents generic Xml.
        /// </summary>
        Xml = 0x005,

        /// <summary>
        /// Represents common structured query language (SQL) dialects,
        /// including ANSI and Transact.
        /// </summary>
        Sql = 0x006,
    }
}
