/*
 * Lays out query plan step elements as a tree that grows left to right. Each step is placed
 * StepPadding to the right of its parent, below the subtrees of its earlier siblings.
 * MeasureOverride measures every child with unlimited space and records a LayoutData for each
 * ContentPresenter holding a QueryPlanStepModel. It computes each rectangle, and ArrangeOverride
 * then places elements at those stored rectangles, so arrange relies on measure having run first.
 * Positions are read from the parent's layout, so parents need to come before their children in
 * Children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using HibernatingRhinos.Profiler.Client.Model.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
    public class QueryPlanStepsPanel : Panel
    {
        public static readonly DependencyProperty StepPaddingProperty =
            DependencyProperty.Register("StepPadding", typeof (double), typeof (QueryPlanStepsPanel),
                                        new PropertyMetadata(48.0));
        /// <summary>
        /// This list is rebuilt on every measure. Children that are not ContentPresenters with a
        /// step are measured but never arranged.
        /// </summary>
        private readonly List<LayoutData> layoutdata = new List<LayoutData>(); 

        public double StepPadding
        {
            get { return Convert.ToDouble(GetValue(StepPaddingProperty)); }
            set { SetValue(StepPaddingProperty, value); }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            layoutdata.Clear();

            // size = desired size here as this panel will resize itself to children 
            var infiniteSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            foreach (UIElement child in Children)
            {
                child.Measure(infiniteSize);

                var contentPresenter = child as ContentPresenter;
                if (contentPresenter != null)
                {
                    var step = contentPresenter.Content as QueryPlanStepModel;
                    if (step != null)
                    {
                        layoutdata.Add(new LayoutData(child, step));
                    }
                }
            }

            var finalSize = new Size(0, 0);

            foreach(var layout in layoutdata)
            {
                // A step with no parent, or whose parent has no layout entry, is placed at 0,0. A
                // parent later in the list would still have X and Y of 0 at this point.
                var parent = layoutdata.FromQueryPlanStepModel(layout.Step.Parent);

                // For example, a parent at X 0 that is 100 wide, with the default padding of 48,
                // puts the child at X 148.
                var x = parent == null ? 0 : parent.X + parent.DesiredSize.Width + StepPadding;
                var y = parent == null ? 0 : DetermineYWithRespectToSiblings(parent, layout);
                var destination = layout.InitializeDestination(x, y);
            
                if(destination.X + destination.Width > finalSize.Width)
                {
                    finalSize.Width = destination.X + destination.Width;
                }
                if (destination.Y + destination.Height > finalSize.Height)
                {
                    finalSize.Height = destination.Y + destination.Height;
                }
            }

            // The panel reports a square: a 300 by 120 extent gives 300 by 300.
            var max = Math.Max(finalSize.Width, finalSize.Height);
            return new Size(max, max);
        }

        /// <summary>
        /// Returns the parent's Y plus the subtree heights of the earlier siblings: with a parent
        /// at Y 10 and earlier siblings of 40 and 60, the result is 110. Every earlier sibling
        /// needs a layout entry.
        /// </summary>
        private double DetermineYWithRespectToSiblings(LayoutData parent, LayoutData item)
        {
           return parent.Step.Children.TakeWhile(x=>x!=item.Step) // consider only siblings that come before this element
                .Select(model => layoutdata.FromQueryPlanStepModel(model)) // get the sibling's layout
                .Select(layout => layout.DesiredHeightIncludingChildren(layoutdata)).Sum() + parent.Y;
        }

        /// <summary>
        /// Destination throws for any layout that measure did not initialize; finalSize is returned
        /// unchanged.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach(var layout in layoutdata)
            {
                layout.Element.Arrange(layout.Destination);
            }
            return finalSize;
        }

        /// <summary>
        /// Pairs a measured element with its step and holds the position computed for it during
        /// measure.
        /// </summary>
        public class LayoutData
        {
            private readonly UIElement element;
            private readonly QueryPlanStepModel step;
            private Rect? destination;
            /// <summary>
            /// The cache lasts one layout pass only, since each measure creates new LayoutData
            /// objects.
            /// </summary>
            private double? desiredHeightIncludingChildren;

            public LayoutData(UIElement element, QueryPlanStepModel step)
            {
                this.element = element;
                this.step = step;
            }

            public Size DesiredSize
            {
                get { return Element.DesiredSize; }
            }

            public UIElement Element
            {
                get { return element; }
            }

            public QueryPlanStepModel Step
            {
                get { return step; }
            }

            public double X { get; set; }
            public double Y { get; set; }

            public Rect Destination
            {
                get
                {
                    if (destination.HasValue)
                    {
                        return destination.Value;
                    }
                    throw new Exception("The destination rectangle has not been initialized. Call InitializeDestination(x,y) first.");
                }
            }

            public Rect InitializeDestination(double x, double y)
            {
                X = x;
                Y = y;
                destination = new Rect(x, y, DesiredSize.Width, DesiredSize.Height);
                return destination.Value;
            }

            /// <summary>
            /// Recursively takes the larger of the element's own height and the sum of its
            /// children's subtree heights. An element 50 high with children of 30 and 40 gives 70;
            /// an element 80 high gives 80; a leaf gives its own height.
            /// </summary>
            public double DesiredHeightIncludingChildren(IList<LayoutData> layouts)
            {
                if (desiredHeightIncludingChildren.HasValue)
                {
                    return desiredHeightIncludingChildren.Value;
                }

                var heightWithChildren =
                    step.Children.Select(child => layouts.FromQueryPlanStepModel(child)) // get layout for child
                        .Select(layout => layout.DesiredHeightIncludingChildren(layouts)).Sum(); // calculate sum

                desiredHeightIncludingChildren = Math.Max(heightWithChildren, DesiredSize.Height);
                return desiredHeightIncludingChildren.Value;
            }
        }
    }

    public static class LayoutDataExtensions
    {
        /// <summary>
        /// Linear scan returning the first entry whose Step equals step by ==, or null when none
        /// matches.
        /// </summary>
        public static QueryPlanStepsPanel.LayoutData FromQueryPlanStepModel(this IList<QueryPlanStepsPanel.LayoutData> layouts, QueryPlanStepModel step)
        {
            return layouts.FirstOrDefault(x => x.Step == step);
        }
    }
}
