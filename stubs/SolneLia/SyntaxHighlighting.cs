// Stand-in for the SolneLia syntax highlighting library (outside code): the types 003's SolneLia interfaces name
// (Scope, LanguageRule, CompiledLanguage, StyleDictionary) and the SyntaxHighlightingTextBox control, which shows
// its SourceCode in a read-only rich text box (no colouring).
namespace SolneLia.SyntaxHighlighting
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;

    internal sealed class Scope
    {
    }

    internal sealed class LanguageRule
    {
    }

    internal sealed class CompiledLanguage
    {
    }

    internal sealed class StyleDictionary : Dictionary<string, Style>
    {
    }

    public class SyntaxHighlightingTextBox : ContentControl
    {
        public static readonly DependencyProperty SourceCodeProperty = DependencyProperty.Register(
            "SourceCode", typeof(string), typeof(SyntaxHighlightingTextBox), new PropertyMetadata(string.Empty, SourceCodeChanged));

        private readonly RichTextBox textBox = new RichTextBox { IsReadOnly = true };

        public SyntaxHighlightingTextBox()
        {
            Content = textBox;
        }

        public RichTextBox TextBox
        {
            get { return textBox; }
        }

        public string SourceCode
        {
            get { return (string)GetValue(SourceCodeProperty); }
            set { SetValue(SourceCodeProperty, value); }
        }

        private static void SourceCodeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = (SyntaxHighlightingTextBox)d;
            box.textBox.Document = new FlowDocument(new Paragraph(new Run((string)e.NewValue ?? string.Empty)));
        }
    }
}
