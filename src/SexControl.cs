/*
 * A one-way WPF binding converter that turns a boolean sex value into a display label; converting
 * back always throws NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Solredex.CC.SearchContact
{
    public class SexControl : IValueConverter
    {

        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws on null or any non-bool value; true gives 女 and false gives
            // 男.
            bool gender = (bool)value;
            if (gender)
            {
                return "女";
            }
            else
            {
                return "男";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
