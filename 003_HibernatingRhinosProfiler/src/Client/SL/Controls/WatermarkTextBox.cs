/*
 * A TextBox that shows a watermark while empty and unfocused, recomputing three visual state
 * groups (common, focus and watermark) from its hasFocus and isHovered flags, its IsEnabled
 * property, Text and WatermarkText. Mouse, focus, text, load and property-change handlers update
 * the relevant flag and then call ChangeVisualState, which sets a state in all three groups on
 * every call rather than changing one. OnApplyTemplate finds the Watermark content part and
 * reapplies state without transitions. The class declares its own IsEnabled dependency property,
 * hiding the base one, and its change callback toggles hit testing, tab stop and read-only.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    #region Template Parts and Visual States
    [TemplatePart(Name = ElementContentName, Type = typeof(ContentControl))]
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Disabled", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "FocusStates")]
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusStates")]
    [TemplateVisualState(Name = "Watermarked" , GroupName = "WatermarkStates")]
    [TemplateVisualState(Name = "SemiUnwatermarked", GroupName = "WatermarkStates")]
    [TemplateVisualState(Name = "Unwatermarked", GroupName = "WatermarkStates")]
    #endregion

    /// <summary>
    /// A TextBox that specifies a watermark for when the TextBox is empty.
    /// </summary>
    public class WatermarkTextBox : TextBox
    {
        #region Private Fields
        /// <summary>
        /// Changing this runs OnIsEnabledPropertyChanged, which is how a disabled box stops taking
        /// mouse input, tab focus and edits.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IsEnabledProperty = System.Windows.DependencyProperty.Register("IsEnabled", typeof(bool), typeof(WatermarkTextBox), new System.Windows.PropertyMetadata(new System.Windows.PropertyChangedCallback(OnIsEnabledPropertyChanged)));

        private const string ElementContentName = "Watermark";
        private ContentControl elementContent;
        /// <summary>
        /// Set only when focus arrives while IsEnabled is true; cleared on every LostFocus, so it
        /// can stay true after the box is disabled until focus leaves.
        /// </summary>
        private bool hasFocus;
        /// <summary>
        /// Tracks the pointer between MouseEnter and MouseLeave; read only by ChangeVisualState.
        /// </summary>
        private bool isHovered;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="WatermarkTextBox"/> class.
        /// </summary>
        public WatermarkTextBox()
        {
            // Configure defaults
            DefaultStyleKey = typeof(WatermarkTextBox);
            // Runs before the handlers are attached, and before any template exists, so the
            // property callbacks it triggers set states that OnLoaded and OnApplyTemplate set
            // again later.
            this.SetDefaults();

            // Configure events
            this.MouseEnter += this.OnMouseEnter;
            // MouseLeave always refreshes state, whereas MouseEnter refreshes only when the box is
            // unfocused.
            this.MouseLeave += this.OnMouseLeave;
            this.Loaded += this.OnLoaded;
            this.LostFocus += this.OnLostFocus;
            this.GotFocus += this.OnGotFocus;
            this.TextChanged += this.OnTextChanged;
        }
        #endregion // Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the IsEnabled state of the TextBox.
        /// </summary>
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the watermark.
        /// </summary>
        public object WatermarkText
        {
            get { return GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }
        #endregion // Public Properties

        #region Event Handlers
        /// <summary>
        /// When the TextBox loads, change to the appropriate visual state.
        /// </summary>
        /// <param name="sender">The object raising the event.</param>
        /// <param name="e">The events data.</param>
        protected virtual void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Forces the template to be applied so the Watermark part and states exist before the
            // initial state is set without animation.
            this.ApplyTemplate();
            this.ChangeVisualState(false);
        }
        #endregion // Event Handlers

        #region Private Methods
        /// <summary>
        /// Changes the visual state of the control.
        /// </summary>
        private void ChangeVisualState()
        {
            // Overload used by the interactive handlers, which animate between states.
            this.ChangeVisualState(true);
        }

        /// <summary>
        /// Changes the visual state of the control.
        /// </summary>
        /// <param name="useTransitions">Indicates whether to use transitions when transitioning to a new state.</param>
        private void ChangeVisualState(bool useTransitions)
        {
            // Common states
            
            if (!this.IsEnabled)
            {
                // Disabled outranks hover: a disabled box stays out of MouseOver even under the
                // pointer.
                VisualStateHelper.GoToState(this, useTransitions, "Disabled", "Normal");
            }
            else if (this.isHovered)
            {
                VisualStateHelper.GoToState(this, useTransitions, "MouseOver", "Normal");
            }
            else
            {
                VisualStateHelper.GoToState(this, useTransitions, "Normal");
            }
            // FocusStates
            if (this.hasFocus && this.IsEnabled)
            {
                // Focus shows only while enabled, since hasFocus can remain true after IsEnabled
                // turns false.
                VisualStateHelper.GoToState(this, useTransitions, "Focused", "Unfocused");
            }
            else
            {
                VisualStateHelper.GoToState(this, useTransitions, "Unfocused");
            }

            // WatermarkStates unwatermarks when there's text in the TextBox or when the TextBox has focus; otherwise, shows the watermark
            if (!this.hasFocus && this.WatermarkText != null && string.IsNullOrEmpty(this.Text))
            {
                // e.g. unfocused, WatermarkText "Search", Text "" gives Watermarked; with a null
                // WatermarkText the same box falls through to Unwatermarked.
                VisualStateHelper.GoToState(this, useTransitions, "Watermarked", "Unwatermarked");
            }
            else if (this.hasFocus && string.IsNullOrEmpty(this.Text))
            {
                // Always animates, even when the caller passed useTransitions false.
                VisualStateHelper.GoToState(this, true , "SemiUnwatermarked");
            }
            else
            {
                VisualStateHelper.GoToState(this, useTransitions, "Unwatermarked");
            }
        }
        #endregion // Private Methods

        #region Public Methods
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Null if the template has no Watermark part or it is not a ContentControl, because
            // EnsureTemplatePart uses a plain as-cast.
            this.elementContent = this.ExtractTemplatePart<ContentControl>(ElementContentName);

            // Reapplies the watermark content settings now that the part exists, since a
            // WatermarkText set earlier found elementContent null.
            this.OnWatermarkChanged();
            this.ChangeVisualState(false);
        }
        #endregion // Public Methods

        private T ExtractTemplatePart<T>(string partName) where T : DependencyObject
        {
            return EnsureTemplatePart<T>(partName, this.GetTemplateChild(partName));
        }

        /// <summary>
        /// Returns null instead of throwing for a missing or mistyped part, so callers must check
        /// the result.
        /// </summary>
        private static T EnsureTemplatePart<T>(string partName, DependencyObject obj) where T : DependencyObject
        {
            return obj as T;
        }

        private void OnGotFocus(object sender, RoutedEventArgs e)
        {
            // A disabled box ignores focus here: hasFocus stays false, so the focus and watermark
            // states do not move.
            if (this.IsEnabled)
            {
                this.hasFocus = true;

                if (!string.IsNullOrEmpty(this.Text))
                {
                    // Selecting all text on focus lets the user type straight over the existing
                    // value.
                    this.Select(0, this.Text.Length);
                }

                this.ChangeVisualState();
            }
        }

        private static void OnIsEnabledPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var watermarkTextBox = sender as WatermarkTextBox;
            
            var newIsEnabled = (bool)args.NewValue;
            // Disabling is emulated by blocking mouse input, tab navigation and editing; this code
            // never changes the base Control.IsEnabled.
            watermarkTextBox.IsHitTestVisible = newIsEnabled;
            watermarkTextBox.IsTabStop = newIsEnabled;
            watermarkTextBox.IsReadOnly = !newIsEnabled;

            watermarkTextBox.ChangeVisualState();
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            this.hasFocus = false;

            this.ChangeVisualState();
        }

        private void OnMouseEnter(object sender, MouseEventArgs e)
        {
            this.isHovered = true;

            // While focused the new hover flag is only recorded and takes effect on the next state
            // change.
            if (!this.hasFocus)
            {
                this.ChangeVisualState();
            }
        }

        private void OnMouseLeave(object sender, MouseEventArgs e)
        {
            this.isHovered = false;

            this.ChangeVisualState();
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Every text change re-evaluates the watermark group, e.g. typing the first character
            // while focused moves from SemiUnwatermarked to Unwatermarked.
            this.ChangeVisualState();
        }

        private void OnWatermarkChanged()
        {
            // Does nothing until the template part has been found; OnApplyTemplate calls this
            // again once it has.
            if (this.elementContent != null)
            {
                // Make content not focusable
                // This tricks the logic when you tab through the TextBox into ignoring the Content if the Content is a Control
                if (this.WatermarkText is System.Windows.Controls.Control)
                {
                    ((System.Windows.Controls.Control)this.WatermarkText).IsTabStop = false;
                    ((System.Windows.Controls.Control)this.WatermarkText).IsHitTestVisible = false;
                }
            }
        }

        private static void OnWatermarkPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var watermarkTextBox = sender as WatermarkTextBox;

            // Content settings are applied before the state change so the watermark content is
            // already set up when it becomes visible.
            watermarkTextBox.OnWatermarkChanged();
            watermarkTextBox.ChangeVisualState();
        }

        private void SetDefaults()
        {
            // Set defaults
            this.IsEnabled = true;
            // An empty string rather than null keeps the Watermarked branch reachable, since it
            // requires a non-null WatermarkText.
            this.WatermarkText = string.Empty;
        }

        #region Fields (Public)

      

        /// <summary>
        /// Identifies the <see cref="WatermarkText"/> dependency property.
        /// </summary>
        public static readonly System.Windows.DependencyProperty WatermarkTextProperty =
            System.Windows.DependencyProperty.Register(
                "WatermarkText",
                typeof(object),
                typeof(WatermarkTextBox),
                new System.Windows.PropertyMetadata(new System.Windows.PropertyChangedCallback(OnWatermarkPropertyChanged))
                );

        #endregion
    }
}
