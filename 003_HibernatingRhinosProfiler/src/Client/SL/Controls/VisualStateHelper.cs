/*
 * Shared names of visual state groups and states, plus a helper that moves a control to the first
 * state in a list that the VisualStateManager can apply.
 */
using System;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    internal static class VisualStateHelper
    {
        public const string GroupCommon = "CommonStates";
        public const string GroupFocus = "FocusStates";
        public const string GroupSelection = "SelectionStates";
        public const string GroupWatermark = "WatermarkStates";
        public const string GroupVisibility = "VisibilityStates";

        public const string StateDisabled = "Disabled";
        public const string StateFocused = "Focused";
        public const string StateMouseOver = "MouseOver";
        public const string StateNormal = "Normal";
        public const string StateUnfocused = "Unfocused";
        public const string StateUnwatermarked = "Unwatermarked";
        public const string StateWatermarked = "Watermarked";
        public const string StateSemiUnwatermarked = "SemiUnwatermarked";
        public const string StateHidden = "Hidden";
        public const string StateVisible = "Visible";
        /// <summary>
        /// Tries each name in order and stops at the first one VisualStateManager.GoToState reports
        /// as applied, so callers can list a preferred state followed by fallbacks. A null list
        /// does nothing, and if no name applies the control stays in its current state.
        /// </summary>
        public static void GoToState(Control control, bool useTransitions, params string[] stateNames)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }

            if (stateNames != null)
            {
                foreach (var name in stateNames)
                {
                    if (System.Windows.VisualStateManager.GoToState(control, name, useTransitions))
                    {
                        break;
                    }
                }
            }
        }
    }
}
