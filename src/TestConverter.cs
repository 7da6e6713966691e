/*
 * Multi-value converter that looks up a cell's text in a row dictionary. The first bound value is
 * the row and the second is the key. The result is the stored value's ToString, or null when the
 * key is absent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows;

namespace XamGridHorizontalScrolling
{
    public class TestConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (NullOrUnset(values))
                return Binding.DoNothing;

            Dictionary<string, object> dict = values[0] as Dictionary<string, object>;
            string key = values[1] as string;
            return dict.ContainsKey(key) ? dict[key].ToString() : null;
        }

        /// <summary>
        /// Returns true if any bound value is null or DependencyProperty.UnsetValue, so Convert
        /// returns Binding.DoNothing.
        /// </summary>
        private bool NullOrUnset(object[] values)
        {
            foreach (var value in values)
                if (value == null || value.Equals(DependencyProperty.UnsetValue))
                    return true;
            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
