/*
 * Wraps a statement model with a diff status for display in a list. A placeholder row is
 * transparent and cannot be selected, and it is never struck through or shown as multiline. Other
 * rows are red when removed, blue when added and black otherwise. Only IsSelected raises change
 * notifications, while the other properties are worked out again on every read.
 */
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Media;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.SL.Statements;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public class DiffStatement : PropertyChangedBase
    {
        private readonly bool isPlaceholder;
        private readonly Model.Statements.IStatementModel model;
        private readonly DiffStatus status;

        private bool isSelected;

        /// <summary>
        /// isPlaceholder defaults to false, so a plain call builds a real, selectable row.
        /// </summary>
        public DiffStatement(Model.Statements.IStatementModel model, DiffStatus status, bool isPlaceholder = false)
        {
            this.model = model;
            this.status = status;
            this.isPlaceholder = isPlaceholder;
        }

        public bool ShowAsMultiline
        {
            // The placeholder test comes first, and because && short-circuits, a placeholder never
            // reads model.ShortText.
            get { return !isPlaceholder && model.ShortText.Contains("\n"); }
        }

        public bool HasStrikethrough
        {
            get { return !isPlaceholder && status == DiffStatus.Removed; }
        }

        public Brush Foreground
        {
            // A new brush is built on each read, and the placeholder test wins over any status.
            get
            {
                // A transparent brush keeps the row's space while its text stays invisible.
                if (isPlaceholder)
                    return new SolidColorBrush(Colors.Transparent);

                if (status == DiffStatus.Removed)
                    return new SolidColorBrush(Colors.Red);
                if (status == DiffStatus.Added)
                    return new SolidColorBrush(Colors.Blue);
                return new SolidColorBrush(Colors.Black);
            }
        }

        public bool CanSelect
        {
            get { return !isPlaceholder; }
        }

        public string ShortText
        {
            get { return model.ShortText; }
        }

        public bool IsSelected 
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                NotifyOfPropertyChange(() => IsSelected);
            }
        }

        public string Text
        {
            get { return model.Text; }
        }
    }
}
