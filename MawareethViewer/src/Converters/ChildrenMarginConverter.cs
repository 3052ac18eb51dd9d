/*
 * Margin of a child's container Grid in its children row: siblings are kept NeighborsMinimumSpace
 * apart, half on each inner side, while the row's outer edges stay closed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace MawareethViewer.Converters
{
    public class ChildrenMarginConverter : IValueConverter
    {
        /// <summary>
        /// value is the space and parameter the boxed byte flag: 1 first, 2 last, 3 only child and
        /// 0 in the middle. E.g. space 50 gives the first child (0, 0, 25, 0).
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double half = (double)value / 2;
            byte whereIs = (byte)parameter;
            return new Thickness((whereIs & 1) != 0 ? 0 : half, 0, (whereIs & 2) != 0 ? 0 : half, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
