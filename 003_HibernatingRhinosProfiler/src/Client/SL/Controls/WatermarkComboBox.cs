/*
 * A ComboBox that shows a watermark while nothing is selected, driving the template's
 * WatermarkStates group through VisualStateHelper. When loaded it picks Watermarked or
 * Unwatermarked from SelectedItem; while nothing is selected, gaining focus moves to
 * SemiUnwatermarked and losing focus returns to Watermarked, and selecting an item moves to
 * Unwatermarked. The watermark content comes from the WatermarkText dependency property, and the
 * template part named Watermark is looked up each time the template is applied.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;


namespace HibernatingRhinos.Profiler.Client.SL.Controls
{

    #region Template Parts and Visual States
    [TemplatePart(Name = WatermarkContentName, Type = typeof(ContentControl))]
    [TemplateVisualState(Name = "Watermarked" , GroupName = "WatermarkStates")]
    [TemplateVisualState(Name = "SemiUnwatermarked", GroupName = "WatermarkStates")]
    [TemplateVisualState(Name = "Unwatermarked", GroupName = "WatermarkStates")]
    #endregion

    /// <summary>
    /// A ComboBox that specifies a watermark for when nothing is selected.
    /// </summary>
    public class WatermarkComboBox : ComboBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WatermarkComboBox"/> class.
        /// </summary>
        public WatermarkComboBox()
        {
            // Points the style lookup at this class's own default template, whose WatermarkStates
            // group the handlers below switch between.
            this.DefaultStyleKey = typeof(WatermarkComboBox);
            // The first state is set on Loaded rather than here, because the template has not been
            // applied while the constructor runs.
            this.Loaded += InitializeDefaults;
            this.GotFocus += OnGotFocus;
            this.LostFocus += OnLostFocus;
            this.SelectionChanged += OnSelectionChanged;
        }

        void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection back to null does not bring the watermark back here; that
            // happens only on the next LostFocus.
            if (SelectedItem != null)
                VisualStateHelper.GoToState(this, true, "Unwatermarked");
        }

        void OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (SelectedItem == null)
                VisualStateHelper.GoToState(this, true, "Watermarked");
        }

        void OnGotFocus(object sender, RoutedEventArgs e)
        {
            if (SelectedItem == null)
                VisualStateHelper.GoToState(this, true, "SemiUnwatermarked");
        }

        #region Private Fields
        private const string WatermarkContentName = "Watermark";
        internal ContentControl watermarkContent;
        #endregion

        #region Public Methods
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The cast throws if a Watermark part exists but is not a ContentControl; a missing
            // part leaves the field null.
            this.watermarkContent = (ContentControl)GetTemplateChild(WatermarkContentName);
        }
        #endregion // Public Methods

        private void InitializeDefaults(object sender, RoutedEventArgs e)
        {
            // Uses transitions even for this first state, so a box that loads empty animates into
            // Watermarked.
            VisualStateHelper.GoToState(this, true, SelectedItem == null ? "Watermarked" : "Unwatermarked");
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the watermark.
        /// </summary>
        public object WatermarkText
        {
            get { return GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }

        
        #endregion // Public Properties

        #region Internal Methods

        private static void OnWatermarkPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
           
        }

        #endregion // Internal Methods

        #region Fields (Public)

      

        /// <summary>
        /// Identifies the <see cref="WatermarkText"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty WatermarkTextProperty =
            DependencyProperty.Register(
                "WatermarkText",
                typeof(object),
                typeof(WatermarkComboBox),
                new PropertyMetadata(new PropertyChangedCallback(OnWatermarkPropertyChanged))
                );

        #endregion
    }
}
