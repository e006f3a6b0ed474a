/*
 * Multi-value converter that positions a popup above a slider's thumb. It takes the Slider and the
 * Popup from the bound values and returns a horizontal offset. The last result is kept in a field
 * and reused on errors and in ConvertBack.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using WELLEVO.Common;

namespace DORRERIX.Common
{
    public class ToolTipSliderConverter : IMultiValueConverter
    {
        private Slider ctr_Slider;
        private Popup ctr_Popup;
        private double ThumbHorizontalOffset;

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                ctr_Slider = values[0] as Slider;
                ctr_Popup = values[1] as Popup;
                double xPoint = ctr_Slider.Height / 2 / ctr_Slider.Maximum * ctr_Slider.Value;
                // Used as the label width when the popup's child is not a Label.
                double labelWidth = 18.47;
                Label lb = ctr_Popup.Child as Label;
                if (lb != null)
                {
                    lb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    labelWidth = lb.DesiredSize.Width;
                }


                // For example, Width 200, Min 0, Max 100, Value 50, Height 20 and label width 20
                // give 200/100·50 − (20/2/100·50 + 10) = 100 − 15 = 85.
                ThumbHorizontalOffset = ((ctr_Slider.Width / (ctr_Slider.Maximum - ctr_Slider.Minimum)) *
                 (ctr_Slider.Value - ctr_Slider.Minimum)) -
                                        (xPoint + (labelWidth / 2));
                return ThumbHorizontalOffset;
            }
            catch (Exception ex)
            {
                LogCtrl.WritelogError(ex);
                return ThumbHorizontalOffset;
            }
        }

        /// <summary>
        /// Returns two slots: the first is null and the second is the last computed offset.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            object[] retVal = new object[2];
            retVal[1] = ThumbHorizontalOffset;
            return retVal;
        }
    }
}
