/*
 * Filters out menu-strip controls that must not be placed on a tab page. Each object is checked
 * against a fixed type list by its exact type or its direct base type. The single-object check
 * wraps its argument in an array and reuses the array check. The filter rebuilds the array without
 * the matching entries.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 记录一些不允许加入Tab页的控件，便于筛选
    /// </summary>
    class IgnoreObject
    {
        //记录不允许加到Tab页中的控件
        static private Type[] IgnoreTypes = new Type[] { typeof(MenuStrip), typeof(ContextMenuStrip) };
        //判断控件数组CheckObjs中是否包含不允许添加到Tab页的控件
        static public bool InIgnoreControl(object[] CheckObjs)
        {
            foreach(object obj in CheckObjs)
            {
                foreach (Type type in IgnoreTypes)
                {
                    // Only the exact type and its immediate base are compared, so a class derived
                    // two levels below MenuStrip is not matched.
                    if (obj.GetType().BaseType == type || obj.GetType() == type)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //判断控件CheckObj是否为不允许添加到Tab页的控件
        static public bool InIgnoreControl(object CheckObj)
        {
            if (CheckObj == null)
            {
                return false;
            }
            object[] CheckObjs = new object[] { CheckObj };
            return InIgnoreControl(CheckObjs);
        }
        //将控件数组中含有不允许添加到Tab页的控件删去
        static public void ControlFilter(ref object[] CheckObjs)
        {
            if (CheckObjs.Length <= 0)
            {
                return;
            }
            ArrayList TempArr = new ArrayList(CheckObjs);
            // The index advances only when nothing was removed, because RemoveAt shifts the next
            // element into position i.
            for (int i = 0; i < TempArr.Count; )
            {
                bool NeedDel = false;
                foreach (Type type in IgnoreTypes)
                {
                    if (TempArr[i].GetType().BaseType == type || TempArr[i].GetType() == type)
                    {
                        TempArr.RemoveAt(i);
                        NeedDel = true;
                        break;
                    }
                }
                if (!NeedDel)
                {
                    i++;
                }
            }
            // If every element was removed, the caller gets null, not an empty array.
            if (TempArr.Count > 0)
            {
                CheckObjs = new object[TempArr.Count];
                for (int i = 0; i < TempArr.Count; i++)
                {
                    CheckObjs.SetValue(TempArr[i], i);
                }
            }
            else
            {
                CheckObjs = null;
            }
        }
    }
}
