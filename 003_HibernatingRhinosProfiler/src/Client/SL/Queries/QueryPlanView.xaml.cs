/*
 * Draws a query plan as a tree of step views joined by connector lines, and lets the user zoom
 * with Ctrl+wheel, pan by dragging, and move around through a minimap. When the model raises
 * StepsChanged, SetupStepsView lays out the tree, redraws the lines onto connectionCanvas, renders
 * gridContainer into a bitmap used as the minimap background, and hooks the scroll viewer's
 * offsets to ScrollViewerChanged. The zoom, pan and minimap handlers either scroll rootContainer
 * or end in UpdateMiniMap, which moves the VisibleArea rectangle to match the viewport. The
 * draggingMiniMap flag stops scroll notifications from moving that rectangle while the user is
 * dragging it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using HibernatingRhinos.Profiler.Client.Model.QueryPlan;
using HibernatingRhinos.Profiler.Client.SL.SilverlightHelpers;
using Math = System.Math;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
	public partial class QueryPlanView : UserControl
	{
		/// <summary>
		/// Vertical gap between sibling connector lines that leave the same parent; it also sets
		/// how far above the parent's midpoint that group of lines starts.
		/// </summary>
		const float VerticalPadding = 4;
		/// <summary>
		/// Scale change per wheel notch, whatever the size of the wheel delta.
		/// </summary>
		const double ZoomFactor = .05;
		/// <summary>
		/// Pointer position and scroll offsets saved when a pan drag starts, so each move scrolls
		/// relative to where the drag began.
		/// </summary>
		Point start;
		Point origin;
    	/// <summary>
    	/// Minimap pointer position and rectangle position saved when a rectangle drag starts.
    	/// </summary>
    	Point vaClickPoint;
    	Point vaPosition;
		bool draggingMiniMap;
    	bool rootMouseCaptured;
		bool visibleAreaMouseCaptured;
		
		public QueryPlanView()
		{
			InitializeComponent();
			// The model is taken from DataContext, so the subscription waits until the control is
			// loaded.
			Loaded += (s,e)=>
			{
				Model.StepsChanged += SetupStepsView;
			};
			// Unsubscribing when unloaded stops the model's event from calling back into a view
			// that has left the tree; Model is checked because DataContext may be cleared by then.
			Unloaded += (s,e)=>
			{
				if (Model != null)
					Model.StepsChanged -= SetupStepsView;
			};
		}

    	/// <summary>
    	/// Null whenever DataContext is not a QueryPlanModel.
    	/// </summary>
    	private QueryPlanModel Model
    	{
    		get { return DataContext as QueryPlanModel; }
    	}

		private void SetupStepsView()
		{
			// Forces a layout pass so that ActualWidth, ActualHeight and TransformToVisual reflect
			// the new steps before lines and the bitmap are computed from them.
			rootContainer.UpdateLayout();
			// Old lines are removed first; otherwise each change would draw on top of the previous
			// plan's lines.
			connectionCanvas.Children.Clear();
			DrawConnectingLines(connectionCanvas);
			// The bitmap matches the grid's laid-out size and is rendered through the minimap
			// container's transform.
			var bitmap = new WriteableBitmap((int)gridContainer.ActualWidth, (int)gridContainer.ActualHeight, 96, 96, PixelFormats.Pbgra32, null);
			bitmap.Render(gridContainer, MiniMapContainer.RenderTransform);
			bitmap.Invalidate();
			MiniMapBackground.ImageSource = bitmap;
			NotificationHelper.RegisterForNotification("HorizontalOffset", rootContainer, (PropertyChangedCallback)ScrollViewerChanged);
			NotificationHelper.RegisterForNotification("VerticalOffset", rootContainer, (PropertyChangedCallback)ScrollViewerChanged);
		}

		/// <summary>
		/// The zoom panel appears only if the user has not hidden it.
		/// </summary>
		void DisplayMiniMap()
		{
			if(Model.UserHasHiddenZoomPanel == false)
    		{
    			Model.DisplayZoomPanel = true;
    		}
		}

    	/// <summary>
    	/// Without Ctrl the method returns and leaves the event unhandled, so the wheel scrolls as
    	/// usual.
    	/// </summary>
    	private void HandleMouseWheel(object sender, MouseWheelEventArgs e)
		{
			if(!Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
				return;
			// Each notch moves the scale by exactly 0.05, e.g. 1.0 to 1.05 up or 0.95 down, and
			// ScaleX and ScaleY are kept equal.
			var zoomDelta = e.Delta > 0  ? ZoomFactor : -1*ZoomFactor;
			rootScale.ScaleX += zoomDelta;
			rootScale.ScaleY += zoomDelta;
			// Clamps the scale to the slider's range, so wheel zoom and the slider share the same
			// limits.
			if(rootScale.ScaleX < zoomSlider.Minimum)
			{
				rootScale.ScaleX = rootScale.ScaleY = zoomSlider.Minimum;
			}
			if(rootScale.ScaleX > zoomSlider.Maximum)
			{
				rootScale.ScaleX = rootScale.ScaleY = zoomSlider.Maximum;
			}
			// Any zoom other than 1 shows the minimap.
			if(rootScale.ScaleX != 1 )
			{
				DisplayMiniMap();
			}
			UpdateMiniMap();
			// Marked handled so the scroll viewer does not also scroll on this wheel event.
			e.Handled = true;
    	}

    	/// <summary>
    	/// Sizes VisibleArea to the share of the zoomed content that fits in the viewport, and
    	/// places it at the share of the extent scrolled past. Example: grid 1000 wide at scale 2
    	/// gives 2000; viewport 500 gives 0.25, so on a 200-wide minimap the rectangle is 50 wide;
    	/// a horizontal offset of 1000 in a 2000 extent puts its left edge at 100.
    	/// </summary>
    	private void UpdateMiniMap()
        {
            if (root == null) return;

            var zoomedRootWidth = gridContainer.ActualWidth*rootScale.ScaleX;
            var zoomedRootHeight = gridContainer.ActualHeight*rootScale.ScaleY;
            var visibleFractionHorizontal = rootContainer.ViewportWidth / zoomedRootWidth;
            var visibleFractionVertical = rootContainer.ViewportHeight / zoomedRootHeight;

            // Capped at the minimap size for when the whole content fits in the viewport.
            VisibleArea.Width = Math.Min(MiniMapContainer.Width * visibleFractionHorizontal, MiniMapContainer.Width);
            VisibleArea.Height = Math.Min(MiniMapContainer.Height * visibleFractionVertical, MiniMapContainer.Height);

            var left = MiniMapContainer.Width * (rootContainer.HorizontalOffset / rootContainer.ExtentWidth);
            var top = MiniMapContainer.Height * (rootContainer.VerticalOffset / rootContainer.ExtentHeight);

            Canvas.SetLeft(VisibleArea, left);
            Canvas.SetTop(VisibleArea, top);
        }

    	void SliderValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
    	{
    		UpdateMiniMap();
    	}

    	/// <summary>
    	/// Capturing the mouse on root keeps move and up events coming while the pointer leaves the
    	/// control during a pan.
    	/// </summary>
    	void HandleMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    	{
    		start = e.GetPosition(rootContainer);
			origin = new Point(rootContainer.HorizontalOffset, rootContainer.VerticalOffset);
			root.CaptureMouse();
    		rootMouseCaptured = true;
    	}

        void HandleMouseMove(object sender, MouseEventArgs e)
    	{
			if(rootMouseCaptured == false)
				return;
    		// Offset is origin plus (start minus current), so the content follows the pointer:
    		// start x 300, now 250 gives diff 50 and a scroll to origin.X + 50.
    		var diff = start.Subtract(e.GetPosition(rootContainer));
    		rootContainer.ScrollToHorizontalOffset(origin.X + diff.X);
			rootContainer.ScrollToVerticalOffset(origin.Y + diff.Y);
			UpdateMiniMap();
		}

		/// <summary>
		/// Releases capture and clears the flag on every left-button up.
		/// </summary>
		void HandleMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			root.ReleaseMouseCapture();
			rootMouseCaptured = false;
			UpdateMiniMap();
		}

		/// <summary>
		/// Ignored while the rectangle is being dragged. Otherwise it scrolls so the clicked point
		/// becomes the viewport centre: click x 100, rectangle 50 wide, minimap 200 wide and extent
		/// 2000 give (100 - 25) / 200 = 0.375, i.e. a horizontal offset of 750.
		/// </summary>
		void HandleMiniMapClick(object sender, MouseButtonEventArgs e)
		{
			if(visibleAreaMouseCaptured)
				return;
			var clickedPosition = e.GetPosition(MiniMap);
			Canvas.SetLeft(VisibleArea, clickedPosition.X);
			Canvas.SetTop(VisibleArea, clickedPosition.Y);
			var visibleAreaWidth = VisibleArea.ActualWidth / 2;
			var visibleAreaHeight = VisibleArea.ActualHeight / 2;
			var visualAreaRelativePositionX = clickedPosition.X - visibleAreaWidth;
			var visualAreaRelativePositionY = clickedPosition.Y - visibleAreaHeight;
			var visualFractionX = visualAreaRelativePositionX / MiniMap.ActualWidth;
			var visualFractionY = visualAreaRelativePositionY / MiniMap.ActualHeight;
			var horizontalOffset = rootContainer.ExtentWidth * visualFractionX;
			var verticalOffset = rootContainer.ExtentHeight * visualFractionY;
			rootContainer.ScrollToHorizontalOffset(horizontalOffset);
			rootContainer.ScrollToVerticalOffset(verticalOffset);
			e.Handled = true;
		}

		/// <summary>
		/// Setting draggingMiniMap makes ScrollViewerChanged skip UpdateMiniMap, so the scrolls
		/// caused by this drag do not fight the rectangle position set by hand.
		/// </summary>
		void VisibleAreaMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			draggingMiniMap = true;
			vaClickPoint = e.GetPosition(MiniMap);
			var x = Canvas.GetLeft(VisibleArea);
			var y = Canvas.GetTop(VisibleArea);
			vaPosition = new Point(x, y);
			VisibleArea.CaptureMouse();
			visibleAreaMouseCaptured = true;
			// Marked handled so the press does not also reach the minimap click handler.
			e.Handled = true;
		}

		/// <summary>
		/// New position is the start position plus the pointer's movement. Each axis is applied
		/// only while the rectangle stays inside the minimap, so at an edge that axis stops and the
		/// other keeps moving. The scroll offset is extent times left over minimap width.
		/// </summary>
		void VisibleAreaMouseMove(object sender, MouseEventArgs e)
		{
			if(!visibleAreaMouseCaptured)
				return;
			var clickDiff = vaClickPoint.Subtract(e.GetPosition(MiniMap));
			var newPoint = vaPosition.Subtract(clickDiff);
			if(newPoint.X >= 0 && VisibleArea.Width + newPoint.X <= MiniMapContainer.Width)
			{
				Canvas.SetLeft(VisibleArea, newPoint.X);
				var visualAreaRelativePositionX = newPoint.X;
				var visualFractionX = visualAreaRelativePositionX / MiniMap.ActualWidth;
				var horizontalOffset = rootContainer.ExtentWidth * visualFractionX;
				rootContainer.ScrollToHorizontalOffset(horizontalOffset);
			}
			if(newPoint.Y >= 0 && VisibleArea.Height + newPoint.Y <= MiniMapContainer.Height)
			{
				Canvas.SetTop(VisibleArea, newPoint.Y);
				var visualAreaRelativePositionY = newPoint.Y;
				var visualFractionY = visualAreaRelativePositionY / MiniMap.ActualHeight;
				var verticalOffset = rootContainer.ExtentHeight * visualFractionY;
				rootContainer.ScrollToVerticalOffset(verticalOffset);
			}
		}


		/// <summary>
		/// Clears the flag so that scroll changes drive the rectangle again.
		/// </summary>
		void VisibleAreaMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			draggingMiniMap = false;
			VisibleArea.ReleaseMouseCapture();
			visibleAreaMouseCaptured = false;
		}


		/// <summary>
		/// Invoked by the HorizontalOffset and VerticalOffset registrations made in SetupStepsView.
		/// </summary>
		void ScrollViewerChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (draggingMiniMap == false)
            {
                UpdateMiniMap();
            }
        }

        /// <summary>
        /// Returns to scale 1 at the top-left corner.
        /// </summary>
        void HandleResetClick(object sender, RoutedEventArgs e)
        {
        	rootScale.ScaleX = rootScale.ScaleY = 1;
        	rootContainer.ScrollToHorizontalOffset(0);
        	rootContainer.ScrollToVerticalOffset(0);
			UpdateMiniMap();
        }


		/// <summary>
		/// For each parent and child pair, draws an elbow of three segments: horizontal from the
		/// parent's right edge, a slanted segment to 10 units left of the child's left-middle
		/// point, then 10 units horizontally into the child. Each later child's line leaves the
		/// parent 4 units lower than the previous one.
		/// </summary>
		public void DrawConnectingLines(Canvas canvas)
		{
			// The result is a lazy iterator, so each First call below walks the visual tree again;
			// First throws if a child model has no matching view.
			var queryPlanSteps = FindChildrenByType<QueryPlanStepView>(root);
			foreach (var parentStep in queryPlanSteps)
			{
				var origin = OriginForParent(parentStep);
				var length = LengthForHorizontalSegment(parentStep);
				// The first segment spans the empty space to the right of the parent's button plus
				// 10 more units.
				var horizontalLength = length + 10;
				var currentLineOffset = 0;
				foreach (var childModel in parentStep.Model.Children)
				{
					var childStep = queryPlanSteps.First(x => x.Model == childModel);
					var actualOrigin = origin.Add(0, currentLineOffset * VerticalPadding);
					var provisionalTerminus = new Point(actualOrigin.X + horizontalLength, actualOrigin.Y);

					var terminus = TerminusForChild(childStep).Add(-10, 0);
					var finalTerminus = new Point(terminus.X + 10, terminus.Y);
					
					// Black with alpha 0x66, so the lines are semi-transparent.
					var color = new SolidColorBrush(new Color { A = 0x66, R = 0x00, G = 0x00, B = 0x00 });
					canvas.DrawLine(actualOrigin, provisionalTerminus, color, 1)
								.DrawLine(provisionalTerminus, terminus, color, 1)
								.DrawLine(terminus, finalTerminus, color, 1);
					currentLineOffset++;
				}
			}
		}

		/// <summary>
		/// Right edge of the step's Step element at its vertical middle, raised by half the group
		/// height. Example: 3 children give a raise of 6, so lines leave at mid - 6, mid - 2 and
		/// mid + 2.
		/// </summary>
		Point OriginForParent(QueryPlanStepView step)
		{
			var rootRadioButton = step.Step;
			var originalParentPosition = rootRadioButton.TransformToVisual(root).Transform(new Point(0, 0));
			var x = originalParentPosition.X + rootRadioButton.ActualWidth;
			var y = originalParentPosition.Y + (rootRadioButton.ActualHeight / 2) - OffsetToAllowForChildren(step);
			return new Point(x, y);
		}

		/// <summary>
		/// The width of the whole step view minus the width of its button.
		/// </summary>
		static double LengthForHorizontalSegment(QueryPlanStepView step)
		{
			return step.ActualWidth - step.Step.ActualWidth;
		}

		static double OffsetToAllowForChildren(QueryPlanStepView step)
		{
			return step.Model.Children.Count * VerticalPadding / 2;
		}

		/// <summary>
		/// Left edge of the child's Step element at its vertical middle, in root coordinates.
		/// </summary>
		Point TerminusForChild(QueryPlanStepView step)
		{
			var rootRadioButton = step.Step;
			var originalPosition = rootRadioButton.TransformToVisual(root).Transform(new Point(0, 0));
			return originalPosition.Add(0, rootRadioButton.ActualHeight / 2);
		}

		/// <summary>
		/// Searches depth-first but does not look inside a matching element, so a T nested within
		/// another T is never returned.
		/// </summary>
		private static IEnumerable<T> FindChildrenByType<T>(DependencyObject parent) where T : DependencyObject
		{
			for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
			{
				var child = VisualTreeHelper.GetChild(parent, i);
				if (child is T)
				{
					yield return child as T;
				}
				else
				{
					foreach (var grandchild in FindChildrenByType<T>(child))
					{
						yield return grandchild;
					}
				}
			}
		}
	}

	public static class PointExtensions
	{
		public static Point Add(this Point origin, double x, double y)
		{
			return new Point(origin.X + x, origin.Y + y);
		}

		/// <summary>
		/// Component-wise difference first minus second, used for drag deltas.
		/// </summary>
		public static Point Subtract(this Point origin, Point second)
		{
			return new Point(origin.X - second.X, origin.Y - second.Y);
		}
	}

	public static class DrawingExtensions
	{
		/// <summary>
		/// Returns the canvas so calls can be chained, as DrawConnectingLines does.
		/// </summary>
		public static Canvas DrawLine(this Canvas canvas, Point start, Point end, Brush stroke, double strokeThickness)
		{
			var line = new Line { X1 = start.X, Y1 = start.Y, X2 = end.X, Y2 = end.Y, Stroke = stroke, StrokeThickness = strokeThickness };
			canvas.Children.Add(line);
			return canvas;
		}
	}
}
