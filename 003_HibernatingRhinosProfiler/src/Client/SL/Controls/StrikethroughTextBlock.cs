/*
 * Renders multi-line text as a Grid with one row per line, each row holding a TextBlock and, when
 * strikethrough is on, a Line drawn across it. A Text change rebuilds all rows and children, a
 * Foreground change recolors the existing children in place, and a HasStrikethrough change adds or
 * removes only the Line children. The three property callbacks share the Grid's Children
 * collection as their only state. HasStrikethroughChanged relies on TextBlocks appearing in
 * Children in row order, which holds because TextChanged adds them in sequence.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;

namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    public class StrikethroughTextBlock : Grid
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(StrikethroughTextBlock), new PropertyMetadata(
                                                                                                                   TextChanged));

        public string Text
        {
            get { return GetValue(TextProperty) as string; }
            set { SetValue(TextProperty, value); }
        }

        public static readonly DependencyProperty ForegroundProperty =
            DependencyProperty.Register("Foreground", typeof (Brush), typeof (StrikethroughTextBlock), new PropertyMetadata(
                                                 ForegroundChanged));

        public Brush Foreground
        {
            get { return GetValue(ForegroundProperty) as Brush; }
            set { SetValue(ForegroundProperty, value); }
        }

        public static readonly DependencyProperty HasStrikethroughProperty =
            DependencyProperty.Register("HasStrikethrough", typeof (bool), typeof (StrikethroughTextBlock), new PropertyMetadata(
                HasStrikethroughChanged));

        public bool HasStrikethrough
        {
            get { return (bool) GetValue(HasStrikethroughProperty); }
            set { SetValue(HasStrikethroughProperty, value); }
        }

        private static void TextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
                return;

            var text = (StrikethroughTextBlock) d;
            // Old rows and children are cleared first so new text never mixes with lines of the
            // previous text; a null text leaves the grid empty.
            text.RowDefinitions.Clear();
            text.Children.Clear();
            if (e.NewValue == null)
                return;
            // Splitting on "\n" with RemoveEmptyEntries drops blank lines, so "a\n\nb" gives two
            // rows, not three, and any "\r" before a "\n" stays at the end of its line.
            string[] lines = e.NewValue.ToString().Split(new[] {"\n"}, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < lines.Length; i++)
            {
                text.RowDefinitions.Add(new RowDefinition());

                // Each line takes the current Foreground, so setting Foreground before or after
                // Text gives the same colors.
                var line = new TextBlock {Text = lines[i], Foreground = text.Foreground};

                SetRow(line, i);

                text.Children.Add(line);

                if (text.HasStrikethrough)
                    AddLine(text, line, i);
            }
        }

        private static void AddLine(StrikethroughTextBlock block, TextBlock actualBlock, int row)
        {
            // Starts at X1 = 0 and is vertically centered in the row, so the stroke crosses the
            // middle of the text.
            var line = new Line
                           {
                               Stroke = block.Foreground,
                               StrokeThickness = 1,
                               VerticalAlignment = VerticalAlignment.Center,
                               X1 = 0,
                           };

            // X2 follows the TextBlock's ActualWidth one way, so the stroke stays as long as the
            // rendered text as it is laid out or resized.
            var binding = new Binding
            {
                Source = actualBlock,
                Path = new PropertyPath("ActualWidth"),
                Mode = BindingMode.OneWay
            };

            BindingOperations.SetBinding(line, Line.X2Property, binding);

            SetRow(line, row);

            block.Children.Add(line);
        }

        private static void ForegroundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
                return;

            var block = (StrikethroughTextBlock)d;

            var color = e.NewValue as Brush;
            // Text gets the new brush as Foreground and strike lines get it as Stroke, keeping
            // both the same color.
            foreach (var child in block.Children)
            {
                var text = child as TextBlock;
                if(text != null)
                {
                    text.Foreground = color;
                }
                else
                {
                    var line = child as Line;
                    if(line != null)
                    {
                        line.Stroke = color;
                    }
                }
            }
        }

        private static void HasStrikethroughChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
                return;

            var block = (StrikethroughTextBlock)d;

            var actionLess = !((bool)e.NewValue);
            if(actionLess)
            {
                // Lines are copied to an array first, since removing from Children while
                // enumerating it would invalidate the enumeration.
                var lines = block.Children.OfType<Line>().ToArray();
                foreach (var line in lines)
                {
                    block.Children.Remove(line);
                }
            }
            else
            {
                // The i-th TextBlock is taken to sit in row i, which holds because TextChanged
                // adds them in order; the new Lines pick up the current Foreground through
                // AddLine.
                var texts = block.Children.OfType<TextBlock>().ToArray();
                for (int i = 0; i < texts.Length; i++)
                {
                    AddLine(block, texts[i], i);
                }
            }
        }
    }
}
