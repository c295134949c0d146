/*
 * Code-behind for a control that shows source text in a highlighting element with a line-number
 * gutter beside it. Setting Text pushes the string into the highlighter and rebuilds the gutter
 * from the line count. A copy handler puts the current selection on the clipboard.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    public partial class SyntaxHighlighter
    {
        public SyntaxHighlighter()
        {
            InitializeComponent();
        }

        public string Text
        {
            get { return GetValue(TextProperty) as string; }
            set { SetValue(TextProperty, value); }
        }

        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Reviewed.")]
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(SyntaxHighlighter), new PropertyMetadata(TextChanged));

        private static void TextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
                return;

            var text = (SyntaxHighlighter)d;
            if (e.NewValue == null)
            {
                // A null text is shown as an empty document, which still counts as one line.
                text.Highlighter.SourceCode = string.Empty;
            }
            else
            {
                text.Highlighter.SourceCode = e.NewValue.ToString();
            }

            var numberOfLines = GetNumberOfLines(text.Highlighter.SourceCode);

            var builder = new StringBuilder();

            // Builds "1", "2", and so on, each followed by NewLine, one per line of source, so the
            // gutter rows line up with the code rows.
            for (var i = 1; i < numberOfLines + 1; i++)
            {
                builder.Append($"{i}{System.Environment.NewLine}");
            }

            text.LineNumbers.Text = builder.ToString();
        }

        private void CopyClick(object sender, RoutedEventArgs e)
        {
            if (Highlighter.TextBox.Selection != null)
            {
                SafeClipboard.SetText(Highlighter.TextBox.Selection.Text);
            }
        }

        protected static int GetNumberOfLines(string text)
        {
            // NewLine is used as the split pattern, and a trailing newline adds an empty last
            // piece, so "a" followed by NewLine counts as 2 lines.
            string[] lines = Regex.Split(text, System.Environment.NewLine);

            return lines.Length;
        }
    }
}
