/*
 * Converts custom color sets between a comma-separated text record and an int array, the form a
 * color dialog uses for custom colors. Parsing the text gives the array form, and writing the
 * array gives the text form, so integer values round-trip.
 */
using System;
using System.Windows.Forms;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 描述典型颜色选择对话框中自定义颜色集的记录格式以及通过这种记录格式转换成的自定义颜色集数组
    /// </summary>
    public class CustomColorsControl
    {
        //将string格式的类型转换成int数组格式的类型，若转换错误则该位置的数值为0
        public static void SetCustomColorsFromStr(ref int[] CustomColors, string Colors)
        {
            // A blank or whitespace-only record gives a null array rather than an empty one.
            if ((Colors.Trim() + "") == "")
            {
                CustomColors = null;
                return;
            }
            string[] str = Colors.Trim().Split(',');
            if (str != null)
            {
                CustomColors = new int[str.Length];
                for (int i = 0; i < str.Length; i++)
                {
                    try
                    {
                        // Each entry is trimmed and then parsed. An entry that cannot be parsed
                        // becomes 0 and the loop keeps going, so "12, x,5" gives [12, 0, 5].
                        int Value = int.Parse(str[i].Trim());
                        CustomColors.SetValue(Value, i);
                    }
                    catch
                    {
                        CustomColors.SetValue(0, i);
                    }
                }
            }
            else
            {
                CustomColors = null;
            }

        }
        //将int数组格式的颜色集复制到自定义颜色集数组
        public static void SetCustomColorsFromInts(ref int[] CustomColors, int[] Colors)
        {
            if (Colors == null)
            {
                CustomColors = null;
                return;
            }
            // A new array is allocated and filled, so later changes to Colors do not reach
            // CustomColors.
            CustomColors = new int[Colors.Length];
            for (int i = 0; i < Colors.Length; i++)
            {
                try
                {
                    CustomColors.SetValue(Colors[i], i);
                }
                catch
                {

                }
            }

        }
        //将int数组格式的类型转换成记录格式的类型
        public static string GetCustomColorsStr(int[] CustomColors)
        {
            if (CustomColors == null)
            {
                return "";
            }
            string ColorSetStr = "";
            // Values are joined with commas and no trailing comma, so [255, 0] gives "255,0". An
            // empty array gives an empty string.
            for (int i = 0; i < CustomColors.Length; i++)
            {
                ColorSetStr += CustomColors[i];
                if (i != CustomColors.Length - 1)
                {
                    ColorSetStr += ",";
                }
            }
            return ColorSetStr;
        }
    }
}
