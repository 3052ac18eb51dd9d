/*
 * Animates a framework element's Width and Height together with an ease-out power curve, either
 * from given start sizes or from its current ones. Both overloads hold the end value when done, so
 * the animated size keeps overriding any later local Width or Height.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace MawareethViewer
{
    internal static class Animations
    {

        public static void AnimateSizeOnControlWithPowerEasingOut(FrameworkElement element, double fromWidth, double fromHeight, double toWidth, double toHeight, Duration duration)
        {
            DoubleAnimation doubleAnimation = new DoubleAnimation(fromWidth, toWidth, duration, FillBehavior.HoldEnd);
            PowerEase powerEase = new PowerEase();
            powerEase.EasingMode = EasingMode.EaseOut;
            doubleAnimation.EasingFunction = powerEase;
            element.BeginAnimation(FrameworkElement.WidthProperty, doubleAnimation);

            // The same animation object is given the height endpoints and started on
            // HeightProperty, so both dimensions share the duration and easing.
            doubleAnimation.From = fromHeight;
            doubleAnimation.To = toHeight;
            element.BeginAnimation(FrameworkElement.HeightProperty, doubleAnimation);
        }

        public static void AnimateSizeOnControlWithPowerEasingOut(FrameworkElement element, double toWidth, double toHeight, Duration duration)
        {
            // No From value is given, so each animation starts from the element's current value.
            DoubleAnimation doubleAnimation = new DoubleAnimation(toWidth, duration, FillBehavior.HoldEnd);
            PowerEase powerEase = new PowerEase();
            powerEase.EasingMode = EasingMode.EaseOut;
            doubleAnimation.EasingFunction = powerEase;
            element.BeginAnimation(FrameworkElement.WidthProperty, doubleAnimation);

            doubleAnimation.To = toHeight;
            element.BeginAnimation(FrameworkElement.HeightProperty, doubleAnimation);
        }
    }
}
