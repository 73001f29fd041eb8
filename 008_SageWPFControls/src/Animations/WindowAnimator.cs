/*
 * Runs a one-off eased animation of a double-valued dependency property from one value to another.
 * Each call builds its own storyboard, so calls run independently. The caller passes the duration
 * in milliseconds and may pass a handler that runs when the storyboard completes.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Sage.WPF.Controls.Animations
{
    public class WindowAnimator
    {
        public static void AnimateWindow(int from, int to, int time, string propertyId, DependencyObject dependencyObject, EventHandler completedEventHandler = null)
        {
            var storyboard = new Storyboard();
            var duration = new Duration(TimeSpan.FromMilliseconds(time));
            var easingFunction = new CubicEase{EasingMode = EasingMode.EaseInOut};
            var animation = new DoubleAnimation{EasingFunction = easingFunction, Duration = duration};
            storyboard.Children.Add(animation);
            animation.From = from;
            animation.To = to;
            if (completedEventHandler != null)
            {
                storyboard.Completed += completedEventHandler;
            }

            Storyboard.SetTarget(animation, dependencyObject);
            // The property path is resolved on the target object, so propertyId must name a double
            // property there, or DoubleAnimation cannot apply.
            Storyboard.SetTargetProperty(animation, new PropertyPath(propertyId));
            storyboard.Begin();
        }
    }
}
