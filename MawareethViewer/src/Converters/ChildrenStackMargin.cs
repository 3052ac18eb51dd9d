/*
 * Margin of a children row. The row shares its Grid cell with the parent node and the connectors,
 * so it is pushed below the parent by the parent's height plus the Viewer's VerticalSpace. The
 * height is the one the style fixes (RequiredSize), since the parent may still be growing in.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace MawareethViewer.Converters
{
    public class ChildrenStackMargin : IValueConverter
    {
        /// <summary>
        /// value is VerticalSpace and parameter the parent Inheritor; e.g. a 50 high parent with
        /// VerticalSpace 50 gives a top margin of 100.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double verticalSpace = (double)value;
            Inheritor parent = parameter as Inheritor;
            double parentHeight = parent == null ? 0 : parent.RequiredSize.Height;
            return new Thickness(0, parentHeight + verticalSpace, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
