/*
 * Attached behaviour that gives a TextBlock ellipsis trimming and a tooltip driven by its width.
 * Turning the property on sets trimming, computes the tooltip once and recomputes it on every
 * SizeChanged. Turning it off only removes the handler, leaving the trimming and the last tooltip
 * in place. The tooltip shows either the strings in the TextBlock's Tag, when Tag is a list, or
 * its full text.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DORRERIX.Common
 {
     public class TextBlockUtilsPrinter
     {
         /// <summary>
         /// Default is false, so the callback first runs when the property is set to true.
         /// </summary>
         public static readonly DependencyProperty AutoTooltipProperty =
             DependencyProperty.RegisterAttached("AutoTooltipPrinter",
                                                 typeof (bool),
                                                 typeof (TextBlockUtilsPrinter),
                                                 new PropertyMetadata(false, OnAutoTooltipPropertyChanged));

         public static bool GetAutoTooltip(DependencyObject obj)
         {
             return (bool) obj.GetValue(AutoTooltipProperty);
         }

         public static void SetAutoTooltip(DependencyObject obj, bool value)
         {
             obj.SetValue(AutoTooltipProperty, value);
         }

         /// <summary>
         /// Elements other than TextBlock are ignored, so SizeChanged is only ever hooked on
         /// TextBlocks.
         /// </summary>
         private static void OnAutoTooltipPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
         {
             var textBlock = d as TextBlock;

             if (textBlock == null)
             {
                 return;
             }

             if (e.NewValue.Equals(true))
             {
                 textBlock.TextTrimming = TextTrimming.CharacterEllipsis;

                 ComputeAutoTooltip(textBlock);

                 textBlock.SizeChanged += TextBlock_SizeChanged;
             }
             else
             {
                 textBlock.SizeChanged -= TextBlock_SizeChanged;
             }
         }

         private static void TextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
         {
             TextBlock textBlock = sender as TextBlock;

             ComputeAutoTooltip(textBlock);
         }

         private static void ComputeAutoTooltip(TextBlock textBlock)
         {

             string strSettingName = string.Empty;
             string tooltipString = string.Empty;
             List<string> lsttag = new List<string>();
             // Tag entries are joined with a newline between them and none at the end, so
             // ["A","B"] gives "A\nB". A Tag that is not a List<string> counts as having no
             // entries.
             if (textBlock.Tag != null)
             {
                 int i = 0;
                 lsttag = textBlock.Tag as List<string> ?? new List<string>();
                 foreach (string tag in lsttag)
                 {
                     i++;
                     if (i != lsttag.Count)
                     {
                        strSettingName = strSettingName + tag.ToString() + "\n";
                     }
                     else
                     {
                         strSettingName = strSettingName + tag.ToString();
                     }
                 }
             }
            // Measuring with unlimited space gives the untrimmed width, which is compared with the
            // laid-out width to tell whether text is being cut.
            textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));            

            double desiredWidth = textBlock.DesiredSize.Width;

            // ActualWidth is 0 before the first layout, so that case is treated as not trimmed.
            // When text is trimmed, the joined tags take priority over the text.
            if (textBlock.ActualWidth != 0 && textBlock.ActualWidth < desiredWidth)
            {
                if (!string.IsNullOrEmpty(strSettingName))
                {
                    tooltipString = strSettingName;
                }
                else
                {
                    tooltipString = textBlock.Text;
                }

                ToolTipService.SetToolTip(textBlock, tooltipString);
            }
            else
            {
                // When the text is not trimmed, a tooltip stays only for two or more tags; no tags
                // or a single tag clear it.
                if (string.IsNullOrEmpty(strSettingName))
                {
                    ToolTipService.SetToolTip(textBlock, null);
                    return;
                }
                if (lsttag.Count == 1)
                {
                    ToolTipService.SetToolTip(textBlock, null);
                    return;
                }
                ToolTipService.SetToolTip(textBlock, strSettingName);
            }
        }

    }
 }
